using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols {
	/// <summary>Wrapper class for the TLS version variable.</summary>
	[ComVisible(false)]
	public class Version {
		/// <summary>
		/// The high nibble holds the major version and the low nibble the minor. For example, 0x23
		/// reads as 2.3.
		/// </summary>
		private byte mVersion;

		/// <summary>Initializes a new instance of the Version class</summary>
		/// <param name="version">Version bits that represent major.minor versions of TLS ranging v0.1 - v15.15.</param>
		public Version(byte version) {
			mVersion = version;
		}
		/// <summary>Get the major version.</summary>
		public byte Major {
			get { return ((byte)((mVersion >> 4) & 0xF)); }
			// Only the low 4 bits of value are kept, so setting Major to 17 stores 1. Minor is
			// preserved.
			internal set { mVersion = (byte)((mVersion & 0xF) | ((value << 4) & 0xF0)); }
		}
		/// <summary>Get the minor version.</summary>
		public byte Minor {
			get { return (byte)(mVersion & 0xF); }
			// Only the low 4 bits of value are kept, and Major is preserved.
			internal set { mVersion = (byte)((mVersion & 0xF0) | (value & 0xF)); }
		}
		/// <summary>Get the major and minor (byte) version</summary>
		public byte MajorMinor {
			get { return mVersion; }
			internal set { mVersion = value; }
		}
		/// <summary>String representation of the version bits.</summary>
		/// <returns>A string X.X (e.g., 0.1 - 15.15).</returns>
		public override string ToString() {
			return String.Format("{0}.{1}", this.Major, this.Minor);
		}
	}
}
