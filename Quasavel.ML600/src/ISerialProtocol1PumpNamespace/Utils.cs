/*
 * Converts objects holding int arrays into serial-protocol command-type and response-type enum
 * arrays. Both methods check for an int element type, allocate an output of the same length and
 * map each code through a switch. Non-int-array input returns null, and null input throws.
 */
namespace Quasavel.ML600.ISerialProtocol1PumpNamespace
{
	internal class Utils
	{
		// Private constructor to prevent instantiation
		private Utils() { }

		internal static COMMAND_TYPE[] ConvertIntArrayToCOMMAND_TYPEArray(object obj)
		{
			COMMAND_TYPE[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new COMMAND_TYPE[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					switch (input[i])
					{
						case 0:
							output[i] = COMMAND_TYPE.ADDRESSED_COMMANDS;
							break;
						case 1:
							output[i] = COMMAND_TYPE.BROADCAST_COMMANDS;
							break;
						case 2:
							output[i] = COMMAND_TYPE.MALFORMED_COMMANDS;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static RESPONSE_TYPE[] ConvertIntArrayToRESPONSE_TYPEArray(object obj)
		{
			RESPONSE_TYPE[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new RESPONSE_TYPE[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// 0 is ack, 1 nack and 2 no response, so {1, 2, 4} gives {NACK, NONE,
					// default(RESPONSE_TYPE)}.
					switch (input[i])
					{
						case 0:
							output[i] = RESPONSE_TYPE.RESPONSE_ACK;
							break;
						case 1:
							output[i] = RESPONSE_TYPE.RESPONSE_NACK;
							break;
						case 2:
							output[i] = RESPONSE_TYPE.RESPONSE_NONE;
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
