using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// ICs firmware related constants
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class FirmwareConstants
	{
		private FirmwareConstants()
		{
		}

		///<summary>
		///<para>An byte mask for all HOI Actions.</para>
		///</summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		public class HarpActions
		{
			public const ushort StatusRequest = 0;
			/// <summary>
			/// 4096 is the command operation (value 1) placed in the action nibble at bit 12.
			/// </summary>
			public const ushort CommandRequest = 4096;	//1 << 12

			
			internal const byte OperationStatus = (0 << 0);
			internal const byte OperationCommand = (1 << 0);
			/// <summary>
			/// Operation values use bits 0 and 1; indication is 3, and it is tested against
			/// OperationMask.
			/// </summary>
			internal const byte OperationIndication = (1 << 1) | (1 << 0);
			internal const byte OperationMask = (1 << 1) | (1 << 0);

			internal const byte TypeRequest = (0 << 2);
			internal const byte TypeResponse = (1 << 2);
			internal const byte TypeException = (1 << 3);
			/// <summary>
			/// Type values use bits 2 and 3; an ack is both bits together, so an ack packet is
			/// never reported as an exception.
			/// </summary>
			internal const byte TypeAck = (1 << 3) | (1 << 2);
			internal const byte TypeMask = (1 << 3) | (1 << 2);

			private HarpActions()
			{
			}
		}

		/// <summary>
		/// <para>
		/// A static (i.e. unchanging) list of known indications.
		/// </para>
		/// <para>
		/// Quasavel uses the lower 12 bits for the actual dispatch ID. The upper 4 bits are
		/// for action control.
		/// </para>
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		public class Indications
		{
			/// <summary>
			/// These are consecutive values starting at 4080 (0xFF0), so they fill 0xFF0 to 0xFF9
			/// in the 12-bit dispatch range.
			/// </summary>
			public const ushort Aborting = 4080;
			public const ushort Aborted = Aborting + 1;
			public const ushort Pausing = Aborted + 1;
			public const ushort Paused = Pausing + 1;
			public const ushort ToBoot = Paused + 1;
			public const ushort InBoot = ToBoot + 1;
			public const ushort ToRuntime = InBoot + 1;
			public const ushort InRuntime = ToRuntime + 1;
			public const ushort PauseRequest = InRuntime + 1;
			public const ushort ResumeRequest = PauseRequest + 1;

			private Indications()
			{
			}
		}

		/// <summary>
		///	<para>
		/// The id for the InterfaceId which points to the default methods interface.
		/// </para>	
		/// </summary>	
		public const byte InterfaceId = 0;

		/// <summary>
		///	<para>
		/// An ushort mask for the action(s) of a packet.
		/// </para>
		/// </summary>	
		public const ushort ActionMask = 0xF000;

		/// <summary>
		///	<para>
		/// An ushort mask for the dispatch ID of a packet.
		/// </para>
		/// </summary>	
		public const ushort DispatchIdMask = 0x0FFF;

		/// <summary>
		/// Shifting right by 12 brings the action nibble down to bits 0 to 3 of the dispatch ID.
		/// </summary>
		internal const byte HoiIdHarpShift = 12;	/* [2]0.11.1 Object Identifier*/
		/// <summary>
		/// Bit 14 is the response type bit (TypeResponse shifted by 12).
		/// </summary>
		internal const ushort HoiIdTypeResponse = (1 << 14);

		/// <summary>
		/// The HarpAddress for the PC Bridge.
		/// </summary>
		public static readonly HarpAddress PcBridge = new HarpAddress((ushort)2, (ushort)0, (ushort)0);

		/// <summary>
		/// The HarpAddress for the Registration Server.
		/// </summary>
		public static readonly HarpAddress RegistrationServer = new HarpAddress((ushort)0, (ushort)0, (ushort)1);

		/// <summary>
		/// The HarpAddress for the System Controller.
		/// </summary>
		public static readonly HarpAddress SystemController = new HarpAddress((ushort)1, (ushort)1, (ushort)2);
		
		/// <summary>
		/// The HarpAddress for the CPU.
		/// </summary>
		public static readonly HarpAddress SystemControllerCpu = new HarpAddress((ushort)1, (ushort)1, (ushort)3);

		/// <summary>
		/// A class for defining the predetermined interface to a Quasavel object.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		public class DefaultMethodsInterface
		{
			private DefaultMethodsInterface()
			{
			}

			/// <summary>
			/// A class that describes the functionality provided by the GetObjectInformation predetermined method.
			/// </summary>
			[System.Runtime.InteropServices.ComVisible(false)]
			public class GetObjectInformation
			{
				public const ushort Method = 0x0001;
				public const ushort Name = 0x00;
				public const ushort Version = 0x01;
				public const ushort NumberOfMethods = 0x02;
				public const ushort NumberOfSubObjects = 0x03;
				private const ushort NumberOfReturnParameters = 0x04;

				private GetObjectInformation()
				{
				}

				/// <summary>
				/// Checks to see if the number of returned parameters is correct for this method's
				/// return parameter protocol.
				/// </summary>
				/// <param name="returnParams">Actual number of return parameters.</param>
				public static bool IsValidResponse(object[] returnParams)
				{
					// The response must have exactly 4 values: Name, Version, NumberOfMethods and
					// NumberOfSubObjects.
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}
			/// <summary>
			/// A class that describes the functionality provided by the GetMethodInformation predetermined method.
			/// </summary>
			[System.Runtime.InteropServices.ComVisible(false)]
			public class GetMethodInformation
			{
				public const ushort Method = 0x0002;
				public const int DispatchID = 0x00;
				public const int NumberOfParameters = 0x01;
				public const int MethodName = 0x02;
				private const int NumberOfReturnParameters = 0x03;

				private GetMethodInformation()
				{
				}

				/// <summary>
				/// Checks to see if the number of returned parameters is correct for this method's
				/// return parameter protocol.
				/// </summary>
				/// <param name="returnParams">Actual number of return parameters.</param>
				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}
			/// <summary>
			/// A class that describes the functionality provided by the GetParameterInformation predetermined method.
			/// </summary>
			[System.Runtime.InteropServices.ComVisible(false)]
			public class GetParameterInformation
			{
				public const ushort Method = 0x0003;
				public const int Type = 0x00;
				public const int Attribute = 0x01;
				public const int Name = 0x02;
				private const int NumberOfReturnParameters = 0x03;

				private GetParameterInformation()
				{
				}

				/// <summary>
				/// Checks to see if the number of returned parameters is correct for this method's
				/// return parameter protocol.
				/// </summary>
				/// <param name="returnParams">Actual number of return parameters.</param>
				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}
			/// <summary>
			/// A class that describes the functionality provided by the GetSubobjectInformation predetermined method.
			/// </summary>
			[System.Runtime.InteropServices.ComVisible(false)]
			public class GetSubobjectInformation
			{
				public const ushort Method = 0x0004;
				public const int ModuleID = 0x00;
				public const int NodeID = 0x01;
				public const int ObjectID = 0x02;
				private const int NumberOfReturnParameters = 0x03;

				private GetSubobjectInformation()
				{
				}

				/// <summary>
				/// Checks to see if the number of returned parameters is correct for this method's
				/// return parameter protocol.
				/// </summary>
				/// <param name="returnParams">Actual number of return parameters.</param>
				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}
		}

		/// <summary>
		/// A public class that represents constants for the COmmon CPU Object.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		public class CpuInterface
		{
			private CpuInterface()
			{
			}

			/// <summary>
			/// A class that describes the functionality provided by the DownloadInfo predetermined method.
			/// </summary>
			[System.Runtime.InteropServices.ComVisible(false)]
			public class DownloadInfo
			{
				public const ushort MethodId = 5;
				public const ushort BufferSize = 0x00;
				public const ushort FileFilter = 0x01;
				private const ushort NumberOfReturnParameters = 0x02;

				private DownloadInfo()
				{
				}

				/// <summary>
				/// Checks to see if the number of returned parameters is correct for this method's
				/// return parameter protocol.
				/// </summary>
				/// <param name="returnParams">Actual number of return parameters.</param>
				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}

			/// <summary>
			/// A class that describes the functionality provided by the DownloadInitiate predetermined method.
			/// </summary>
			[System.Runtime.InteropServices.ComVisible(false)]
			public class DownloadInitiate
			{
				/// <summary>
				/// 4102 is 0x1006, which has the command action bit set above method 6.
				/// </summary>
				public const ushort MethodId = 4102;
				private const ushort NumberOfReturnParameters = 0x00;

				private DownloadInitiate()
				{
				}

				/// <summary>
				/// Checks to see if the number of returned parameters is correct for this method's
				/// return parameter protocol.
				/// </summary>
				/// <param name="returnParams">Actual number of return parameters.</param>
				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}

			/// <summary>
			/// A class that describes the functionality provided by the DownloadWrite predetermined method.
			/// </summary>
			[System.Runtime.InteropServices.ComVisible(false)]
			public class DownloadWrite
			{
				public const ushort MethodId = 4103;
				private const ushort NumberOfReturnParameters = 0x00;

				private DownloadWrite()
				{
				}

				/// <summary>
				/// Checks to see if the number of returned parameters is correct for this method's
				/// return parameter protocol.
				/// </summary>
				/// <param name="returnParams">Actual number of return parameters.</param>
				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}

			/// <summary>
			/// A class that describes the functionality provided by the DownloadComplete predetermined method.
			/// </summary>
			[System.Runtime.InteropServices.ComVisible(false)]
			public class DownloadComplete
			{
				public const ushort MethodId = 4104;
				private const ushort NumberOfReturnParameters = 0x00;

				private DownloadComplete()
				{
				}

				/// <summary>
				/// Checks to see if the number of returned parameters is correct for this method's
				/// return parameter protocol.
				/// </summary>
				/// <param name="returnParams">Actual number of return parameters.</param>
				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}

			/// <summary>
			/// A class that describes the functionality provided by the Version predetermined method.
			/// </summary>
			[System.Runtime.InteropServices.ComVisible(false)]
			public class Version
			{
				public const ushort MethodId = 9;
				public const ushort VersionParam = 0x00;
				private const ushort NumberOfReturnParameters = 0x01;

				private Version()
				{
				}

				/// <summary>
				/// Checks to see if the number of returned parameters is correct for this method's
				/// return parameter protocol.
				/// </summary>
				/// <param name="returnParams">Actual number of return parameters.</param>
				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}

			/// <summary>
			/// A class that describes the functionality provided by the IsInBoot predetermined method.
			/// </summary>
			[System.Runtime.InteropServices.ComVisible(false)]
			public class IsInBoot
			{
				public const ushort MethodId = 10;
				public const ushort InBoot = 0x00;
				private const ushort NumberOfReturnParameters = 0x01;

				private IsInBoot()
				{
				}

				/// <summary>
				/// Checks to see if the number of returned parameters is correct for this method's
				/// return parameter protocol.
				/// </summary>
				/// <param name="returnParams">Actual number of return parameters.</param>
				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}
		}
	}
}
