/*
 * Provides the constant interface name "IReagentPump" from a class that has only statics and
 * cannot be instantiated.
 */
namespace Quasavel.SPEAccessoryController.Service.IReagentPumpNamespace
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
                return "IReagentPump";
            }
        }
    }
}
