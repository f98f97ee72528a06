/*
 * Provides the constant interface name "INodeInformationService" from a class that has only
 * statics and cannot be instantiated.
 */
namespace Quasavel.SPEAccessoryController.Service.INodeInformationServiceNamespace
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
                return "INodeInformationService";
            }
        }
    }
}
