/*
 * Converts objects holding int arrays into valve enum arrays for valve type, valve position and
 * move mode. Each method confirms that the runtime element type is int, allocates a result of the
 * input's length and maps every code through a switch, so element order is kept. Codes without a
 * case leave the slot at the enum's zero value. Anything but an int array returns null, and a null
 * argument throws.
 */
namespace Quasavel.ML600.IValveNamespace
{
	internal class Utils
	{
		// Private constructor to prevent instantiation
		private Utils() { }

		internal static VALVE_TYPE[] ConvertIntArrayToVALVE_TYPEArray(object obj)
		{
			VALVE_TYPE[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new VALVE_TYPE[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// Codes 0 to 11 are all mapped, from no valve through the numbered and Y types
					// to three universal types, with 11 as the invalid type.
					switch (input[i])
					{
						case 0:
							output[i] = VALVE_TYPE.VTYPE_NONE;
							break;
						case 1:
							output[i] = VALVE_TYPE.VTYPE_8_5;
							break;
						case 2:
							output[i] = VALVE_TYPE.VTYPE_6_5;
							break;
						case 3:
							output[i] = VALVE_TYPE.VTYPE_4_5;
							break;
						case 4:
							output[i] = VALVE_TYPE.VTYPE_3_2;
							break;
						case 5:
							output[i] = VALVE_TYPE.VTYPE_3_5;
							break;
						case 6:
							output[i] = VALVE_TYPE.VTYPE_3_3;
							break;
						case 7:
							output[i] = VALVE_TYPE.VTYPE_Y;
							break;
						case 8:
							output[i] = VALVE_TYPE.VTYPE_UNIVERSAL_DUAL_DISPENSE;
							break;
						case 9:
							output[i] = VALVE_TYPE.VTYPE_UNIVERSAL_CONTINUOUS_DISPENSE;
							break;
						case 10:
							output[i] = VALVE_TYPE.VTYPE_UNIVERSAL_DUAL_DILUTER;
							break;
						case 11:
							output[i] = VALVE_TYPE.VTYPE_INVALID;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static VALVE_POSITION[] ConvertIntArrayToVALVE_POSITIONArray(object obj)
		{
			VALVE_POSITION[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new VALVE_POSITION[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// Codes 1 to 8 map to ONE to EIGHT, 9 to 11 map to in, out and extra, and 255
					// maps to invalid. Codes 12 to 254 and negative codes have no case, so {255,
					// 12} gives {VPOS_INVALID, default(VALVE_POSITION)}.
					switch (input[i])
					{
						case 0:
							output[i] = VALVE_POSITION.VPOS_NONE;
							break;
						case 1:
							output[i] = VALVE_POSITION.VPOS_ONE;
							break;
						case 2:
							output[i] = VALVE_POSITION.VPOS_TWO;
							break;
						case 3:
							output[i] = VALVE_POSITION.VPOS_THREE;
							break;
						case 4:
							output[i] = VALVE_POSITION.VPOS_FOUR;
							break;
						case 5:
							output[i] = VALVE_POSITION.VPOS_FIVE;
							break;
						case 6:
							output[i] = VALVE_POSITION.VPOS_SIX;
							break;
						case 7:
							output[i] = VALVE_POSITION.VPOS_SEVEN;
							break;
						case 8:
							output[i] = VALVE_POSITION.VPOS_EIGHT;
							break;
						case 9:
							output[i] = VALVE_POSITION.VPOS_IN;
							break;
						case 10:
							output[i] = VALVE_POSITION.VPOS_OUT;
							break;
						case 11:
							output[i] = VALVE_POSITION.VPOS_EXTRA;
							break;
						case 255:
							output[i] = VALVE_POSITION.VPOS_INVALID;
							break;
						default:
							break;
					}
				}
			}
			// This is null only when the type check failed, and an empty int array returns an
			// empty result.
			return output;
		}

		internal static VALVE_MOVE_MODE[] ConvertIntArrayToVALVE_MOVE_MODEArray(object obj)
		{
			VALVE_MOVE_MODE[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new VALVE_MOVE_MODE[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// 0 is clockwise, 1 counter-clockwise and 2 shortest path.
					switch (input[i])
					{
						case 0:
							output[i] = VALVE_MOVE_MODE.VMODE_CLOCKWISE;
							break;
						case 1:
							output[i] = VALVE_MOVE_MODE.VMODE_COUNTER_CLOCKWISE;
							break;
						case 2:
							output[i] = VALVE_MOVE_MODE.VMODE_SHORTEST_PATH;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}
	}
}
