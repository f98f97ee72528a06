// Per-assembly copy of 011 IManifoldCalibrationNamespace/Utils.cs, in this assembly's namespace and with its types.
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System.Diagnostics.CodeAnalysis;

namespace Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace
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
		/// <summary>
		/// The private constructor keeps this holder of static helpers from being instantiated.
		/// </summary>
		private Utils() {}

		/// <summary>
		/// Interface name string for this namespace; it must match the name the controller expects
		/// exactly.
		/// </summary>
		public static string InterfaceName { get { return "IManifoldCalibration"; } }

		/// <summary>
		/// Sends the enum's underlying integer with no name attached, so the numeric values of
		/// ValveGainTableId must stay in step with the controller.
		/// </summary>
		internal static EnumerationWrapper ConvertValveGainTableIdToEnumValue(ValveGainTableId value) 
		{
			return EnumerationWrapper.CreateAnonymous((int) value);
		}
 

		/// <summary>
		/// Casts the wrapped integer straight back to ValveGainTableId without a range check, so an
		/// unknown number yields an undefined enum value rather than an error.
		/// </summary>
		internal static ValveGainTableId ConvertValveGainTableIdToEnumValue(object obj) 
		{
			EnumerationWrapper e = (EnumerationWrapper) obj;
			return (ValveGainTableId) e.CurrentValue.Value;
		}
  
		internal static EnumerationWrapper[] ConvertValveGainTableIdArrayToEnumValueArray(ValveGainTableId[] value) 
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
				/// A lone element with a null CurrentValue is read as an empty array.
				/// </summary>
				internal static ValveGainTableId[] ConvertEnumValueArrayToValveGainTableIdArray(object obj) 
		{
			ValveGainTableId[] result = null;
			EnumerationWrapper[] enumerations = (EnumerationWrapper[]) obj;
	
			// A bug is present in HcObject when converting from OIP to HOI API's. This IF is a workaround
			if(enumerations.Length == 1 && (object) enumerations[0].CurrentValue == null)
			{
				result = new ValveGainTableId[0];
				return result;
			}
	
			result = new ValveGainTableId[enumerations.Length];
			for (int i = 0; i < enumerations.Length; i++)
			{
				// Values 0 to 3 are mapped explicitly; any other value leaves that element at
				// default(ValveGainTableId).
				if(enumerations[i].CurrentValue.Value == 0) result[i] = ValveGainTableId.HighPressureValveHighPath;
				if(enumerations[i].CurrentValue.Value == 1) result[i] = ValveGainTableId.HighPressureValveLowPath;
				if(enumerations[i].CurrentValue.Value == 2) result[i] = ValveGainTableId.LowPressureValve;
				if(enumerations[i].CurrentValue.Value == 3) result[i] = ValveGainTableId.ManifoldPressure;
			}

			return result;
		}
  

		/// <summary>
		/// Reads exactly five members in wire order: pressure as float, Ko as int, then three
		/// uints; any other count fails with ComLinkInvalidNumberOfStructureParametersFromNetworkLayer.
		/// </summary>
		internal static PredictiveGain ConvertProtocolStructToPredictiveGainStruct(StructureWrapper structure)
		{
			PredictiveGain result = new PredictiveGain();
			object[] members = structure.GetMembers();
			if(members.Length != 5) 
			{
				throw new ComLinkException((HoiResult) HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
			}
			// Each unboxing cast needs the exact boxed type, so a uint arriving as an int throws,
			// which is turned into ComLinkInvalidTypeInStructureFromNetworkLayer.
			try
			{
						result.DesiredPSIGOutput = (float) members[0];
						result.KoValue = (int) members[1];
						result.RampUpStabilizationTimeMS = (uint) members[2];
						result.RampDownStabilizationTimeMS = (uint) members[3];
						result.SPELValue = (uint) members[4];
			}
			catch (System.InvalidCastException)
			{
				throw new ComLinkException((HoiResult) HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
			}
			return result;	
		}

		/// <summary>
		/// The member order here must match the order read back in
		/// ConvertProtocolStructToPredictiveGainStruct.
		/// </summary>
		internal static StructureWrapper ConvertPredictiveGainStructToProtocolStruct(PredictiveGain structure)
		{
			StructureWrapper result = new StructureWrapper(structure.GetType().Name);
					result.AddMember(structure.DesiredPSIGOutput);
					result.AddMember(structure.KoValue);
					result.AddMember(structure.RampUpStabilizationTimeMS);
					result.AddMember(structure.RampDownStabilizationTimeMS);
					result.AddMember(structure.SPELValue);
			return result;
		}

		/// <summary>
		/// Converts element by element; the first malformed element aborts the whole array with its
		/// ComLinkException.
		/// </summary>
		internal static PredictiveGain[] ConvertProtocolStructArrayToPredictiveGainStructArray(StructureWrapper[] structureArray)
		{
			PredictiveGain[] result = new PredictiveGain[structureArray.Length];
			for(int x=0; x<structureArray.Length; x++)
			{
				result[x] = ConvertProtocolStructToPredictiveGainStruct(structureArray[x]);
			}
	
			return result;
		}

		internal static StructureWrapper[] ConvertPredictiveGainStructArrayToProtocolStructArray(PredictiveGain[] structureArray)
		{
			StructureWrapper[] result = new StructureWrapper[structureArray.Length];
			for(int x=0; x<structureArray.Length; x++)
			{
				result[x] = ConvertPredictiveGainStructToProtocolStruct(structureArray[x]);
			}
	
			return result;		
		}
		/// <summary>
		/// Expects six uint members in the order Kp, Ki, Kd, Ks, Il, ISD.
		/// </summary>
		internal static PIDParameters ConvertProtocolStructToPIDParametersStruct(StructureWrapper structure)
		{
			PIDParameters result = new PIDParameters();
			object[] members = structure.GetMembers();
			if(members.Length != 6) 
			{
				throw new ComLinkException((HoiResult) HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
			}
			try
			{
						result.Kp = (uint) members[0];
						result.Ki = (uint) members[1];
						result.Kd = (uint) members[2];
						result.Ks = (uint) members[3];
						result.Il = (uint) members[4];
						result.ISD = (uint) members[5];
			}
			catch (System.InvalidCastException)
			{
				throw new ComLinkException((HoiResult) HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
			}
			return result;	
		}

		/// <summary>
		/// Writes the same six fields in the order the reader expects.
		/// </summary>
		internal static StructureWrapper ConvertPIDParametersStructToProtocolStruct(PIDParameters structure)
		{
			StructureWrapper result = new StructureWrapper(structure.GetType().Name);
					result.AddMember(structure.Kp);
					result.AddMember(structure.Ki);
					result.AddMember(structure.Kd);
					result.AddMember(structure.Ks);
					result.AddMember(structure.Il);
					result.AddMember(structure.ISD);
			return result;
		}

		internal static PIDParameters[] ConvertProtocolStructArrayToPIDParametersStructArray(StructureWrapper[] structureArray)
		{
			PIDParameters[] result = new PIDParameters[structureArray.Length];
			for(int x=0; x<structureArray.Length; x++)
			{
				result[x] = ConvertProtocolStructToPIDParametersStruct(structureArray[x]);
			}
	
			return result;
		}

		internal static StructureWrapper[] ConvertPIDParametersStructArrayToProtocolStructArray(PIDParameters[] structureArray)
		{
			StructureWrapper[] result = new StructureWrapper[structureArray.Length];
			for(int x=0; x<structureArray.Length; x++)
			{
				result[x] = ConvertPIDParametersStructToProtocolStruct(structureArray[x]);
			}
	
			return result;		
		}
		/// <summary>
		/// A calibration point is two floats, manifold pressure first and flow second.
		/// </summary>
		internal static FlowCalibrationPoint ConvertProtocolStructToFlowCalibrationPointStruct(StructureWrapper structure)
		{
			FlowCalibrationPoint result = new FlowCalibrationPoint();
			object[] members = structure.GetMembers();
			if(members.Length != 2) 
			{
				throw new ComLinkException((HoiResult) HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
			}
			try
			{
						result.ManifoldPressure = (float) members[0];
						result.Flow = (float) members[1];
			}
			catch (System.InvalidCastException)
			{
				throw new ComLinkException((HoiResult) HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
			}
			return result;	
		}

		internal static StructureWrapper ConvertFlowCalibrationPointStructToProtocolStruct(FlowCalibrationPoint structure)
		{
			StructureWrapper result = new StructureWrapper(structure.GetType().Name);
					result.AddMember(structure.ManifoldPressure);
					result.AddMember(structure.Flow);
			return result;
		}

		internal static FlowCalibrationPoint[] ConvertProtocolStructArrayToFlowCalibrationPointStructArray(StructureWrapper[] structureArray)
		{
			FlowCalibrationPoint[] result = new FlowCalibrationPoint[structureArray.Length];
			for(int x=0; x<structureArray.Length; x++)
			{
				result[x] = ConvertProtocolStructToFlowCalibrationPointStruct(structureArray[x]);
			}
	
			return result;
		}

		internal static StructureWrapper[] ConvertFlowCalibrationPointStructArrayToProtocolStructArray(FlowCalibrationPoint[] structureArray)
		{
			StructureWrapper[] result = new StructureWrapper[structureArray.Length];
			for(int x=0; x<structureArray.Length; x++)
			{
				result[x] = ConvertFlowCalibrationPointStructToProtocolStruct(structureArray[x]);
			}
	
			return result;		
		}
		/// <summary>
		/// Six uint counts, each maximum followed by its current value, for manifold points,
		/// standard curve points and predictive gain entries.
		/// </summary>
		internal static ManifoldCalibrationDataInfo ConvertProtocolStructToManifoldCalibrationDataInfoStruct(StructureWrapper structure)
		{
			ManifoldCalibrationDataInfo result = new ManifoldCalibrationDataInfo();
			object[] members = structure.GetMembers();
			if(members.Length != 6) 
			{
				throw new ComLinkException((HoiResult) HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
			}
			try
			{
						result.MaximumManifoldCalibrationPoints = (uint) members[0];
						result.CurrentManifoldCalibrationPoints = (uint) members[1];
						result.MaximumStandardCurvePoints = (uint) members[2];
						result.CurrentStandardCurvePoints = (uint) members[3];
						result.MaximumPredictiveGainEntries = (uint) members[4];
						result.CurrentPredictiveGainEntries = (uint) members[5];
			}
			catch (System.InvalidCastException)
			{
				throw new ComLinkException((HoiResult) HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
			}
			return result;	
		}

		/// <summary>
		/// Order must stay maximum then current for each table to match the reader.
		/// </summary>
		internal static StructureWrapper ConvertManifoldCalibrationDataInfoStructToProtocolStruct(ManifoldCalibrationDataInfo structure)
		{
			StructureWrapper result = new StructureWrapper(structure.GetType().Name);
					result.AddMember(structure.MaximumManifoldCalibrationPoints);
					result.AddMember(structure.CurrentManifoldCalibrationPoints);
					result.AddMember(structure.MaximumStandardCurvePoints);
					result.AddMember(structure.CurrentStandardCurvePoints);
					result.AddMember(structure.MaximumPredictiveGainEntries);
					result.AddMember(structure.CurrentPredictiveGainEntries);
			return result;
		}

		internal static ManifoldCalibrationDataInfo[] ConvertProtocolStructArrayToManifoldCalibrationDataInfoStructArray(StructureWrapper[] structureArray)
		{
			ManifoldCalibrationDataInfo[] result = new ManifoldCalibrationDataInfo[structureArray.Length];
			for(int x=0; x<structureArray.Length; x++)
			{
				result[x] = ConvertProtocolStructToManifoldCalibrationDataInfoStruct(structureArray[x]);
			}
	
			return result;
		}

		internal static StructureWrapper[] ConvertManifoldCalibrationDataInfoStructArrayToProtocolStructArray(ManifoldCalibrationDataInfo[] structureArray)
		{
			StructureWrapper[] result = new StructureWrapper[structureArray.Length];
			for(int x=0; x<structureArray.Length; x++)
			{
				result[x] = ConvertManifoldCalibrationDataInfoStructToProtocolStruct(structureArray[x]);
			}
	
			return result;		
		}
	}
}
