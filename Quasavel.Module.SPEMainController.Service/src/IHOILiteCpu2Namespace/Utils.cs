// Per-assembly copy of 011 IHOILiteCpu2Namespace/Utils.cs, in this assembly's namespace and with its types.
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System.Diagnostics.CodeAnalysis;

namespace Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace
{
	/// <summary>
	/// Provides static methods used for communication.
	/// Methods are marked internal to prevent generation of XML comments.
	/// </summary>
	[SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveDefaultConstructors")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	public sealed class Utils
	{
		private Utils() {}

		public static string InterfaceName { get { return "IHOILiteCpu2"; } }

		/// <summary>
		/// Sends the raw integer of the enum, so the numeric values of CompressionAlgorithm must
		/// agree with the controller.
		/// </summary>
		internal static EnumerationWrapper ConvertCompressionAlgorithmToEnumValue(CompressionAlgorithm value) 
		{
			return EnumerationWrapper.CreateAnonymous((int) value);
		}
 

		/// <summary>
		/// No range check is made, so an unknown number becomes an undefined CompressionAlgorithm
		/// value.
		/// </summary>
		internal static CompressionAlgorithm ConvertCompressionAlgorithmToEnumValue(object obj) 
		{
			EnumerationWrapper e = (EnumerationWrapper) obj;
			return (CompressionAlgorithm) e.CurrentValue.Value;
		}
  
		internal static EnumerationWrapper[] ConvertCompressionAlgorithmArrayToEnumValueArray(CompressionAlgorithm[] value) 
		{
			EnumerationWrapper[] result = null;
			result = new EnumerationWrapper[value.Length];
			for(int x=0; x<value.Length; x++)
			{
				result[x] = EnumerationWrapper.CreateAnonymous((int) value[x]);
			}
	
			return result;	
		}
  
  
				/// <summary>
				/// A single element with a null CurrentValue is returned as an empty array.
				/// </summary>
				internal static CompressionAlgorithm[] ConvertEnumValueArrayToCompressionAlgorithmArray(object obj) 
		{
			CompressionAlgorithm[] result = null;
			EnumerationWrapper[] enumerations = (EnumerationWrapper[]) obj;
	
			// A bug is present in HcObject when converting from OIP to HOI API's. This IF is a workaround
			if(enumerations.Length == 1 && (object) enumerations[0].CurrentValue == null)
			{
				result = new CompressionAlgorithm[0];
				return result;
			}
	
			result = new CompressionAlgorithm[enumerations.Length];
			for (int i = 0; i < enumerations.Length; i++)
			{
				// Only 0, 1 and 2 are mapped; any other value leaves the element at
				// default(CompressionAlgorithm).
				if(enumerations[i].CurrentValue.Value == 0) result[i] = CompressionAlgorithm.NoCompression;
				if(enumerations[i].CurrentValue.Value == 1) result[i] = CompressionAlgorithm.HexCompression;
				if(enumerations[i].CurrentValue.Value == 2) result[i] = CompressionAlgorithm.FastLZ;
			}

			return result;
		}
  

		/// <summary>
		/// Uptime is four bytes (days, hours, minutes, seconds) and then milliseconds as ushort; a
		/// member boxed as int would fail the byte cast with ComLinkInvalidTypeInStructureFromNetworkLayer. For example, 1,
		/// 2, 3, 4, 500 reads as 1 day 02:03:04.500.
		/// </summary>
		internal static SUpTime ConvertProtocolStructToSUpTimeStruct(StructureWrapper structure)
		{
			SUpTime result = new SUpTime();
			object[] members = structure.GetMembers();
			if(members.Length != 5) 
			{
				throw new ComLinkException((HoiResult) HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
			}
			try
			{
						result.Days = (byte) members[0];
						result.Hours = (byte) members[1];
						result.Minutes = (byte) members[2];
						result.Seconds = (byte) members[3];
						result.Milliseconds = (ushort) members[4];
			}
			catch (System.InvalidCastException)
			{
				throw new ComLinkException((HoiResult) HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
			}
			return result;	
		}

		/// <summary>
		/// The field types decide the boxed wire types, so widening Days to int would break the
		/// byte cast on the reading side.
		/// </summary>
		internal static StructureWrapper ConvertSUpTimeStructToProtocolStruct(SUpTime structure)
		{
			StructureWrapper result = new StructureWrapper(structure.GetType().Name);
					result.AddMember(structure.Days);
					result.AddMember(structure.Hours);
					result.AddMember(structure.Minutes);
					result.AddMember(structure.Seconds);
					result.AddMember(structure.Milliseconds);
			return result;
		}

		internal static SUpTime[] ConvertProtocolStructArrayToSUpTimeStructArray(StructureWrapper[] structureArray)
		{
			SUpTime[] result = new SUpTime[structureArray.Length];
			for(int x=0; x<structureArray.Length; x++)
			{
				result[x] = ConvertProtocolStructToSUpTimeStruct(structureArray[x]);
			}
	
			return result;
		}

		internal static StructureWrapper[] ConvertSUpTimeStructArrayToProtocolStructArray(SUpTime[] structureArray)
		{
			StructureWrapper[] result = new StructureWrapper[structureArray.Length];
			for(int x=0; x<structureArray.Length; x++)
			{
				result[x] = ConvertSUpTimeStructToProtocolStruct(structureArray[x]);
			}
	
			return result;		
		}
	}
}
