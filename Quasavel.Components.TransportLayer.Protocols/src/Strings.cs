using System;


namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Holds shared message and label text; the private constructor keeps it from being
	/// instantiated.
	/// </summary>
	internal class Strings
	{
		/// <summary>
		/// Data Fragment Format String
		/// </summary>
		internal const string DataFragmentDebugFormatString = "{0}, {1}, {2}";

		/// <summary>
		/// Space Character
		/// </summary>
		internal const string SpaceChar = " ";

		/// <summary>
		/// Carrage Return Character
		/// </summary>
		internal const string CR = "\n";

		/// <summary>
		/// Not Applicable
		/// </summary>
		internal const string NA = @"N\A";

		/// <summary>
		/// ProtocolError "No transport defined."
		/// </summary>
		internal const string ProtocolErrorMsg1 = "No transport defined.";

        /// <summary>
        /// No Data to send.
        /// </summary>
        internal const string NoDataToSend = "No data to send.";

		/// <summary>
		/// ProtocolError "HARP protocol not introduced."
		/// </summary>
		internal const string ProtocolErrorMsg5 = "HARP protocol not introduced.";

		/// <summary>
		/// HoiException "Exception string not formatted properly."
		/// </summary>
		internal const string HoiProtocolErrorMsg1 = "Exception string not formatted properly.";

		/// <summary>
		/// HoiException "The HoiPacket does not represent an exception."
		/// </summary>
		internal const string HoiProtocolErrorMsg2 = "The HoiPacket does not represent an exception.";

		/// <summary>
		/// Label text, so changing it alters what the user sees rather than any protocol behaviour.
		/// </summary>
		internal const string CopyAsText = "Copy as Text";

		internal const string CopyAsBitmap = "Copy as Bitmap";

		/// <summary>
		/// Message text only; nothing in this class checks for a missing implementation.
		/// </summary>
		internal const string NoHarpableImplementationSpecified = "No Harpable Implementation Specified";

		/// <summary>
		/// Hide the constructor.
		/// </summary>
		private Strings() { }
	}
}
