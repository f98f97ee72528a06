/*
 * Converts an object holding an int array into prime side selections: 0 is both, 1 left and 2
 * right. Other codes stay at the zero value, non-int-array input yields null, and null input
 * throws.
 */
namespace Quasavel.ML600.IPumpsNamespace
{
	internal class Utils
	{
		// Private constructor to prevent instantiation
		private Utils() { }

		internal static PRIME_SELECT_SIDES[] ConvertIntArrayToPRIME_SELECT_SIDESArray(object obj)
		{
			PRIME_SELECT_SIDES[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new PRIME_SELECT_SIDES[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// With no default branch, codes outside 0 to 2 skip the assignment and keep
					// the zero value.
					switch (input[i])
					{
						case 0:
							output[i] = PRIME_SELECT_SIDES.PRIME_SELECT_SIDES_BOTH;
							break;
						case 1:
							output[i] = PRIME_SELECT_SIDES.PRIME_SELECT_SIDES_LEFT;
							break;
						case 2:
							output[i] = PRIME_SELECT_SIDES.PRIME_SELECT_SIDES_RIGHT;
							break;
					}
				}
			}
			return output;
		}
	}
}
