/*
 * Converts IL6470Axis Direction values to and from the transport layer's EnumerationWrapper, one
 * value at a time or as arrays. The array methods repeat the single-value logic in a loop, and no
 * state is shared between calls.
 */
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System.Diagnostics.CodeAnalysis;

namespace Quasavel.SPEMainController.IL6470AxisNamespace
{
	/// <summary>
	/// Provides static methods used for communication.
	/// Methods are marked internal to prevent generation of XML comments.
	/// </summary>
	[SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveDefaultConstructors")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	public sealed class Utils
	{
		private Utils() {}

		public static string InterfaceName { get { return "IL6470Axis"; } }

		internal static EnumerationWrapper ConvertDirectionToEnumValue(Direction value) 
		{
			return EnumerationWrapper.CreateAnonymous((int) value);
		}
 

		internal static Direction ConvertDirectionToEnumValue(object obj) 
		{
			EnumerationWrapper e = (EnumerationWrapper) obj;
			// The stored number is cast directly to Direction with no range check. An argument of
			// any other type throws InvalidCastException.
			return (Direction) e.CurrentValue.Value;
		}
  
		internal static EnumerationWrapper[] ConvertDirectionArrayToEnumValueArray(Direction[] value) 
		{
			EnumerationWrapper[] result = null;
			result = new EnumerationWrapper[value.Length];
			for(int x=0; x<value.Length; x++)
			{
				// The output array always has the same length as the input, and an empty input
				// gives an empty output.
				result[x] = EnumerationWrapper.CreateAnonymous((int) value[x]);
			}
	
			return result;	
		}
  
  
				internal static Direction[] ConvertEnumValueArrayToDirectionArray(object obj) 
		{
			Direction[] result = null;
			EnumerationWrapper[] enumerations = (EnumerationWrapper[]) obj;
	
			// A bug is present in HcObject when converting from OIP to HOI API's. This IF is a workaround
			if(enumerations.Length == 1 && (object) enumerations[0].CurrentValue == null)
			{
				result = new Direction[0];
				return result;
			}
	
			result = new Direction[enumerations.Length];
			for (int i = 0; i < enumerations.Length; i++)
			{
				// Only 0 and 1 are recognized: 1 becomes CounterClockwise. Any other number leaves
				// that element at Direction's zero value.
				if(enumerations[i].CurrentValue.Value == 0) result[i] = Direction.Clockwise;
				if(enumerations[i].CurrentValue.Value == 1) result[i] = Direction.CounterClockwise;
			}

			return result;
		}
	}
}
