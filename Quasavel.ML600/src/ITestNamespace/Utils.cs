/*
 * Converts an object holding an int array into test channels, with right-side codes first: 0 right
 * syringe, 1 right valve, 2 left syringe, 3 left valve. Other codes keep the zero value, and
 * non-int-array input returns null.
 */
namespace Quasavel.ML600.ITestNamespace
{
	internal class Utils
	{
		// Private constructor to prevent instantiation
		private Utils() { }

		internal static CHANNEL[] ConvertIntArrayToCHANNELArray(object obj)
		{
			CHANNEL[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new CHANNEL[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					switch (input[i])
					{
						case 0:
							output[i] = CHANNEL.CHANNEL_SYRINGE_RIGHT;
							break;
						case 1:
							output[i] = CHANNEL.CHANNEL_VALVE_RIGHT;
							break;
						case 2:
							output[i] = CHANNEL.CHANNEL_SYRINGE_LEFT;
							break;
						case 3:
							output[i] = CHANNEL.CHANNEL_VALVE_LEFT;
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
