using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ComLib;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// One summary line of a decoded log entry: frame id, times and the text columns
	/// (each column with an "a" twin) that the decoders fill in.
	/// </summary>
	[ComVisible(false)]
	public class DecodeSummary
	{
		public string mFID = string.Empty;
		public string mAbsTime = string.Empty;
		public string mDeltaTime = string.Empty;
		public string mCol1 = string.Empty;
		public string mCol2 = string.Empty;
		public string mCol3 = string.Empty;
		public string mCol4 = string.Empty;
		public string mCol5 = string.Empty;
		public string mCol6 = string.Empty;
		public string mCol7 = string.Empty;
		public string mCol8 = string.Empty;
		public string mCol1a = string.Empty;
		public string mCol2a = string.Empty;
		public string mCol3a = string.Empty;
		public string mCol4a = string.Empty;
		public string mCol5a = string.Empty;
		public string mCol6a = string.Empty;
		public string mCol7a = string.Empty;
		public string mCol8a = string.Empty;
		public bool mError;
		public LoggingEntryType mEntryType;
	}
}
