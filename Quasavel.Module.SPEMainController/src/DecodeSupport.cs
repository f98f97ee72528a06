/*
 * Overrides DecodeSource's GetDecodeData to hand back a stored string, and hides the class from
 * COM.
 */
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;



namespace Quasavel.SPEMainController
{
[ComVisible(false)]
public partial class DecodeSupport : DecodeSource
{
        #region DecodeSource Members

	private string mDecodeXmlString;
    public override string GetDecodeData()
    {
        // Yields null until some code assigns the field.
        return mDecodeXmlString;
    }

        #endregion
    }   // end of class DecodeSupport
}   // end of namespace Quasavel.SPEMainController
