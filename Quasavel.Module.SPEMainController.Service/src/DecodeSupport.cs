/*
 * Overrides the base class's decode-data accessor to return a string kept in a private field.
 */
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service
{
    [ComVisible(false)]
    public partial class DecodeSupport : DecodeSource
    {
        private string mDecodeXmlString;

        /// <summary>
        /// Returns null until the field is assigned, since string fields default to null.
        /// </summary>
        public override string GetDecodeData()
        {
            return mDecodeXmlString;
        }
    }
}
