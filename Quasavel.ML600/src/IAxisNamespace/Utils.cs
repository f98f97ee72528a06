/*
 * Converts an object holding an int array into a new, same-length array of axis enum values by
 * mapping each element through a switch. A non-array or an array of another element type gives
 * null, and a null argument throws at obj.GetType().
 */
namespace Quasavel.ML600.IAxisNamespace
{
	internal class Utils
	{
		// Private constructor to prevent instantiation
		private Utils() { }

		internal static AXIS_DIRECTION[] ConvertIntArrayToAXIS_DIRECTIONArray(object obj)
		{
			AXIS_DIRECTION[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new AXIS_DIRECTION[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// Example: {1, 0, 5} becomes {NEGATIVE, POSITIVE, default}, because codes
					// without a case keep the zero value that a new AXIS_DIRECTION array starts
					// with.
					switch (input[i])
					{
						case 0:
							output[i] = AXIS_DIRECTION.AXIS_DIRECTION_POSITIVE;
							break;
						case 1:
							output[i] = AXIS_DIRECTION.AXIS_DIRECTION_NEGATIVE;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static AXIS_STEP_MODE[] ConvertIntArrayToAXIS_STEP_MODEArray(object obj)
		{
			AXIS_STEP_MODE[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new AXIS_STEP_MODE[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// Codes 0 to 3 map in order to whole, half, quarter and eighth step, and any
					// other code is left at the default value.
					switch (input[i])
					{
						case 0:
							output[i] = AXIS_STEP_MODE.AXIS_STEP_MODE_WHOLE;
							break;
						case 1:
							output[i] = AXIS_STEP_MODE.AXIS_STEP_MODE_HALF;
							break;
						case 2:
							output[i] = AXIS_STEP_MODE.AXIS_STEP_MODE_QUARTER;
							break;
						case 3:
							output[i] = AXIS_STEP_MODE.AXIS_STEP_MODE_EIGHTH;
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
