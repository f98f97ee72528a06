/*
 * Converts an object holding an int array into baud-rate enum values, one new slot per element.
 * Codes 0 to 5 map in order from 1200 up to 38400, with each step doubling the rate. Other codes
 * stay at the enum's zero value, and input that is not an int array returns null.
 */
namespace Quasavel.ML600.ISerialProtocol1Namespace
{
	internal class Utils
	{
		// Private constructor to prevent instantiation
		private Utils() { }

		internal static BAUDRATE[] ConvertIntArrayToBAUDRATEArray(object obj)
		{
			BAUDRATE[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new BAUDRATE[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					switch (input[i])
					{
						case 0:
							output[i] = BAUDRATE.BAUDRATE_1200;
							break;
						case 1:
							output[i] = BAUDRATE.BAUDRATE_2400;
							break;
						case 2:
							output[i] = BAUDRATE.BAUDRATE_4800;
							break;
						case 3:
							output[i] = BAUDRATE.BAUDRATE_9600;
							break;
						case 4:
							output[i] = BAUDRATE.BAUDRATE_19200;
							break;
						case 5:
							output[i] = BAUDRATE.BAUDRATE_38400;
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
