/*
 * Maps each element of an int array, passed as an object, to an instrument type: 0 is both sides,
 * 1 left only, 2 right only, and any other code keeps the enum's zero value. Anything but an int
 * array returns null, and null throws.
 */
namespace Quasavel.ML600.INVConfigurationNamespace
{
	internal class Utils
	{
		// Private constructor to prevent instantiation
		private Utils() { }

		internal static INSTRUMENT_TYPE[] ConvertIntArrayToINSTRUMENT_TYPEArray(object obj)
		{
			INSTRUMENT_TYPE[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new INSTRUMENT_TYPE[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					switch (input[i])
					{
						case 0:
							output[i] = INSTRUMENT_TYPE.INSTRUMENT_TYPE_BOTH;
							break;
						case 1:
							output[i] = INSTRUMENT_TYPE.INSTRUMENT_TYPE_LEFT_ONLY;
							break;
						case 2:
							output[i] = INSTRUMENT_TYPE.INSTRUMENT_TYPE_RIGHT_ONLY;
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
