/*
 * Pairs an HcResult with an interface name string and a byte id in one mutable value type, so an
 * error travels together with the interface it relates to.
 */
using Quasavel.Components.TransportLayer.Protocols;

namespace DaldaLin
{
    #region ComLinkError

    internal struct ComLinkError
    {
        public ComLinkError(HcResult error, string comInterface, byte iid)
        {
            this.Error = error;
            this.ComInterface = comInterface;
            this.ComInterfaceId = iid;
        }
        public HcResult Error
        {
            get; set;
        }
        public string ComInterface
        {
            get; set;
        }
        public byte ComInterfaceId
        {
            get; set;
        }
    }

    #endregion // ComLinkError

}
