namespace Quasavel.ML600
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class DecodeSupport : Quasavel.Components.TransportLayer.Protocols.DecodeSource
    {
        /// <summary>
        /// Hands the framework the XML used to decode this device's protocol messages.
        /// </summary>
        public override string GetDecodeData()
        {
            return mDecodeXmlString;
        }
    }
}
