/*
 * Holds a serial port name and bit rate for the ISerialPortSettings interface, exposed to COM
 * under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication {
	[
		ComVisible(true),
		ClassInterface(ClassInterfaceType.AutoDual),
		Guid("E10F5C77-65F8-43C4-98A0-303257D6F973")
	]
	public class SerialPortSettings: ISerialPortSettings {
		private string mName;
		private int mBitRate;

		/// <summary>
		/// The defaults are port COM1 at 115200 bits per second. Neither property checks the value
		/// it is given.
		/// </summary>
		public SerialPortSettings(){
			mName = "COM1";
			mBitRate = 115200;
		}

		#region ISerialPortSettings Members

		public string Name {
			get {
				return mName;
			}
			set {
				mName = value;
			}
		}

		public int BitRate {
			get {
				return mBitRate;
			}
			set {
				mBitRate = value;
			}
		}

		#endregion
	}
}
