/*
 * Provides the constant interface name "IReagentPumpRoot" from a class that has only statics and
 * cannot be instantiated.
 */
namespace Quasavel.SPEAccessoryController.Service.IReagentPumpRootNamespace
{
    public sealed class Utils
    {
        private Utils()
        {
        }
        
        public static System.String InterfaceName
        {
            get
            {
                return "IReagentPumpRoot";
            }
        }
    }
}
