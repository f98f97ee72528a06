using System;
using System.Collections.Generic;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Firmware related constants of the v2 protocols (HARP2/HOI2). The addresses are those of
	/// <see cref="FirmwareConstants"/>; the action IDs are the v2 ones, where the default methods
	/// live on interface 0 and each other interface numbers its methods from 1 (the CPU methods are
	/// the v1 IDs less the four v1 default methods, as in the generated IHOILiteCpu proxies).
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class FirmwareConstants2
	{
		/// <summary>The HarpAddress for the PC Bridge.</summary>
		public static readonly HarpAddress PcBridge = new HarpAddress((ushort)2, (ushort)0, (ushort)0);

		/// <summary>The HarpAddress for the Registration Server.</summary>
		public static readonly HarpAddress RegistrationServer = new HarpAddress((ushort)0, (ushort)0, (ushort)1);

		/// <summary>The root object of the system controller (module 1, node 1).</summary>
		public static readonly HarpAddress RootObject = new HarpAddress((ushort)1, (ushort)1, (ushort)0xBF00);

		/// <summary>Node ID the PC takes on a serial link.</summary>
		public const ushort SerialClientNodeId = 1;

		/// <summary>Node ID the PC takes on a CAN bus (the system controller is node 1).</summary>
		public const ushort CanClientNodeId = 2;

		/// <summary>
		/// Object IDs with a fixed meaning.
		/// </summary>
		public static class ObjectIds
		{
			/// <summary>The main CPU of a node.</summary>
			public const ushort Master = 0xC000;

			/// <summary>CPU objects take the IDs 0xC000 to 0xCFFF.</summary>
			public static bool IsCpuId(ushort objectId)
			{
				return (objectId & 0xF000) == 0xC000;
			}

			/// <summary>
			/// Nodes whose only CPU is the Master object. The address tables of the instruments in
			/// this code list none.
			/// </summary>
			public static bool IsDacId(ushort nodeId)
			{
				return false;
			}

			/// <summary>
			/// A download to the main CPU restarts the node that carries the connection.
			/// </summary>
			public static bool RequiresDisconnect(ushort objectId)
			{
				return objectId == Master;
			}
		}

		/// <summary>
		/// Interface IDs of the CPU objects.
		/// </summary>
		public static class ObjectInterfaceIds
		{
			/// <summary>IHOILiteCpu: download info, version, in-boot state.</summary>
			public const byte CpuInterface = 1;
			/// <summary>IHOILiteCpu2: reset, boot loader version.</summary>
			public const byte Version = 2;
			/// <summary>The download methods, on IHOILiteCpu.</summary>
			public const byte ObjectImplementation = 1;
		}

		/// <summary>
		/// The download commands of a CPU object (<see cref="ObjectInterfaceIds.ObjectImplementation"/>).
		/// </summary>
		public static class ObjectImplementation
		{
			/// <summary>Erases the memory range (DownloadInitiate).</summary>
			public static class ClearMemoryRange
			{
				public const ushort ActionCode = 2;
			}

			/// <summary>Writes one block (DownloadWrite).</summary>
			public static class DownloadMemoryData
			{
				public const ushort ActionCode = 3;
			}

			public static class DownloadComplete
			{
				public const ushort ActionCode = 4;
			}
		}

		/// <summary>
		/// The status methods of a CPU object (<see cref="ObjectInterfaceIds.CpuInterface"/>).
		/// </summary>
		public static class CpuInterface
		{
			/// <summary>Returns buffer size and file filter.</summary>
			public static class DownloadInfo
			{
				public const ushort ActionCode = 1;
				private const int NumberOfReturnParameters = 2;

				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}

			/// <summary>Returns the firmware version string.</summary>
			public static class Version
			{
				public const ushort ActionCode = 5;
				private const int NumberOfReturnParameters = 1;

				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}

			/// <summary>Returns whether the CPU runs its boot loader.</summary>
			public static class IsInBoot
			{
				public const ushort ActionCode = 6;
				private const int NumberOfReturnParameters = 1;

				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}
		}

		/// <summary>
		/// The default methods every object serves on interface 0.
		/// </summary>
		public static class DefaultMethodsInterface
		{
			public enum DefaultMethodActionId : ushort
			{
				GetObjectInformation = 1,
				GetMethodInformation = 2,
				GetSubobjectInformation = 3,
				GetInterfaceDescriptors = 4,
				GetEnums = 5,
				GetStructs = 6
			}

			/// <summary>Name, version, number of methods, number of subobjects.</summary>
			public static class GetObjectInformation
			{
				private const int NumberOfReturnParameters = 4;

				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}

			/// <summary>
			/// Interface ID, action, action ID, name, parameter types, parameter names. An enum or
			/// struct type code is followed by its scope and its type ID.
			/// </summary>
			public static class GetMethodInformation
			{
				public const int InterfaceScopeOffset = 1;
				public const int TypeIdOffset = 2;
				private const int NumberOfReturnParameters = 6;

				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}

			/// <summary>Module, node and object ID of a subobject.</summary>
			public static class GetSubobjectInformation
			{
				private const int NumberOfReturnParameters = 3;

				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}

			/// <summary>Interface IDs and interface names.</summary>
			public static class GetInterfaceDescriptors
			{
				private const int NumberOfReturnParameters = 2;

				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}

			/// <summary>Names, value counts, values and value names.</summary>
			public static class GetEnums
			{
				private const int NumberOfReturnParameters = 4;

				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}

			/// <summary>Names, member counts, member types and member names.</summary>
			public static class GetStructs
			{
				private const int NumberOfReturnParameters = 4;

				public static bool IsValidResponse(object[] returnParams)
				{
					return (returnParams.Length == NumberOfReturnParameters);
				}
			}
		}

		/// <summary>
		/// The parameter type codes of GetMethodInformation: one character per type and direction.
		/// </summary>
		public static class FirmwareTypes
		{
			public enum Direction : byte
			{
				DIR_IN = 0,
				DIR_OUT = 1,
				DIR_INOUT = 2,
				DIR_RETVAL = 3
			}

			/// <summary>The type name of the firmware defined result structure.</summary>
			public const string HoiResult = "HoiResult";

			public class ParameterDefinition
			{
				public readonly Parameter.ParameterTypes mType;
				public readonly Direction mDirection;

				internal ParameterDefinition(Parameter.ParameterTypes type, Direction direction)
				{
					mType = type;
					mDirection = direction;
				}
			}

			/// <summary>
			/// The type code characters, one row per type with the codes for in, out, inout and
			/// return value (the device side writes the same table).
			/// </summary>
			public static readonly Dictionary<char, ParameterDefinition> mParameterDefinition = CreateParameterDefinitions();

			private static Dictionary<char, ParameterDefinition> CreateParameterDefinitions()
			{
				object[,] table = new object[,]
				{
					{ Parameter.ParameterTypes.Int8Bit, 0x01, 0x11, 0x09, 0x19 },
					{ Parameter.ParameterTypes.Int16Bit, 0x03, 0x13, 0x0b, 0x1b },
					{ Parameter.ParameterTypes.Int32Bit, 0x05, 0x15, 0x0d, 0x1d },
					{ Parameter.ParameterTypes.UInt8Bit, 0x02, 0x12, 0x0a, 0x1a },
					{ Parameter.ParameterTypes.UInt16Bit, 0x04, 0x14, 0x0c, 0x1c },
					{ Parameter.ParameterTypes.UInt32Bit, 0x06, 0x16, 0x0e, 0x1e },
					{ Parameter.ParameterTypes.String, 0x07, 0x17, 0x0f, 0x1f },
					{ Parameter.ParameterTypes.Bool, 0x21, 0x23, 0x22, 0x24 },
					{ Parameter.ParameterTypes.Int8Array, 0x25, 0x27, 0x26, 0x28 },
					{ Parameter.ParameterTypes.Int16Array, 0x29, 0x2b, 0x2a, 0x2c },
					{ Parameter.ParameterTypes.Int32Array, 0x31, 0x33, 0x32, 0x34 },
					{ Parameter.ParameterTypes.UInt8Array, 0x08, 0x18, 0x10, 0x20 },
					{ Parameter.ParameterTypes.UInt16Array, 0x2d, 0x2f, 0x2e, 0x30 },
					{ Parameter.ParameterTypes.UInt32Array, 0x35, 0x37, 0x36, 0x38 },
					{ Parameter.ParameterTypes.BoolArray, 0x42, 0x44, 0x43, 0x45 },
					{ Parameter.ParameterTypes.HcResult, 0x46, 0x48, 0x47, 0x49 },
					{ Parameter.ParameterTypes.Structure, 0x39, 0x3b, 0x3a, 0x3c },
					{ Parameter.ParameterTypes.StructureArray, 0x3d, 0x3f, 0x3e, 0x40 },
					{ Parameter.ParameterTypes.StringArray, 0x4a, 0x4c, 0x4b, 0x4d },
					{ Parameter.ParameterTypes.Enum, 0x4e, 0x50, 0x4f, 0x51 },
					{ Parameter.ParameterTypes.EnumArray, 0x52, 0x54, 0x53, 0x55 },
					{ Parameter.ParameterTypes.Int64Bit, 0x56, 0x58, 0x57, 0x59 },
					{ Parameter.ParameterTypes.UInt64Bit, 0x5a, 0x5c, 0x5b, 0x5d },
					{ Parameter.ParameterTypes.Int64Array, 0x5e, 0x60, 0x5f, 0x61 },
					{ Parameter.ParameterTypes.UInt64Array, 0x62, 0x64, 0x63, 0x65 },
					{ Parameter.ParameterTypes.Real32Bit, 0x66, 0x68, 0x67, 0x69 },
					{ Parameter.ParameterTypes.Real64Bit, 0x6a, 0x6c, 0x6b, 0x6d },
					{ Parameter.ParameterTypes.Real32Array, 0x6e, 0x70, 0x6f, 0x71 },
					{ Parameter.ParameterTypes.Real64Array, 0x72, 0x74, 0x73, 0x75 },
					// The network defined HoiResult structure.
					{ Parameter.ParameterTypes.Structure, 0x76, 0x78, 0x77, 0x79 }
				};

				Dictionary<char, ParameterDefinition> definitions = new Dictionary<char, ParameterDefinition>();
				for (int row = 0; row < table.GetLength(0); row++)
				{
					for (int direction = 0; direction < 4; direction++)
					{
						definitions.Add((char)(int)table[row, direction + 1],
							new ParameterDefinition((Parameter.ParameterTypes)table[row, 0], (Direction)direction));
					}
				}
				return definitions;
			}
		}

		/// <summary>
		/// Type scopes and the network (firmware) defined types.
		/// </summary>
		public static class QuasavelTypes
		{
			public enum ObjectScope : byte
			{
				/// <summary>A type of the global object (module wide).</summary>
				OBJECT_SCOPE_MODULE = 1,
				/// <summary>A type of the object itself.</summary>
				OBJECT_SCOPE_SUBOBJECT = 2,
				/// <summary>A type the firmware defines.</summary>
				OBJECT_SCOPE_NETWORK = 3
			}

			public enum NetworkDefinedType : byte
			{
				TYPE_HcResult = (byte)Protocols.NetworkDefinedType.TypeIndex.HoiResult
			}
		}

		/// <summary>
		/// Registering for the events an object produces.
		/// </summary>
		public static class ObjectEvents
		{
			public enum CommandID : ushort
			{
				RegisterEvent = (ushort)HoiPacket2Constants.Hoi2ActionEventActionId.Registration
			}

			/// <summary>The reply holds one HcResult.</summary>
			public static bool IsValidResponse(object[] returnParams)
			{
				return (returnParams.Length == 1);
			}
		}

		/// <summary>
		/// The system events (HOI system event packets), by action ID.
		/// </summary>
		public static class SystemEvents
		{
			public enum Event : ushort
			{
				Aborting = 1,
				Aborted = 2,
				PauseRequest = 3,
				Pausing = 4,
				Paused = 5,
				ResumeRequest = 6,
				ToBoot = 7,
				InBoot = 8,
				ToRuntime = 9,
				InRuntime = 10
			}
		}
	}
}
