namespace Quasavel.ML600
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class DecodeSupport : Quasavel.Components.TransportLayer.Protocols.DecodeSource
    {
        // The generated part holding the decode XML is not in the repo; nothing calls GetDecodeData.
        private string mDecodeXmlString = "";

        /// <summary>
        /// Hands the framework the XML used to decode this device's protocol messages.
        /// </summary>
        public override string GetDecodeData()
        {
            return mDecodeXmlString;
        }
    }
}
