/*
 * Converts int codes, passed as an object that holds an int array, into front-panel enum arrays,
 * with one method for LED states and one for LEDs. Each method allocates an output of the input's
 * length and fills it slot by slot through a switch. Codes without a case leave the slot at the
 * enum's zero value. Input that is not an int array returns null, and a null argument throws.
 */
namespace Quasavel.ML600.IFrontPanelNamespace
{
	internal class Utils
	{
		// Private constructor to prevent instantiation
		private Utils() { }

		internal static LED_STATE[] ConvertIntArrayToLED_STATEArray(object obj)
		{
			LED_STATE[] output = null;
			// GetElementType returns null for a type that is not an array, so a non-array argument
			// also fails this test.
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new LED_STATE[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					switch (input[i])
					{
						case 0:
							output[i] = LED_STATE.LED_STATE_ERROR;
							break;
						case 1:
							output[i] = LED_STATE.LED_STATE_BOOT_OK;
							break;
						case 2:
							output[i] = LED_STATE.LED_STATE_WAITING_FOR_ETHERNET;
							break;
						case 3:
							output[i] = LED_STATE.LED_STATE_SYSTEM_CONTROLLER_UP;
							break;
						case 4:
							output[i] = LED_STATE.LED_STATE_MODULE_CONTROLLER_UP;
							break;
						case 5:
							output[i] = LED_STATE.LED_STATE_BUSY;
							break;
						case 6:
							output[i] = LED_STATE.LED_STATE_READY;
							break;
						case 7:
							output[i] = LED_STATE.LED_STATE_TEST_POWER;
							break;
						case 8:
							output[i] = LED_STATE.LED_STATE_TEST_ALARM;
							break;
						case 9:
							output[i] = LED_STATE.LED_STATE_TEST_READY;
							break;
						case 10:
							output[i] = LED_STATE.LED_STATE_SHUTDOWN;
							break;
						case 11:
							output[i] = LED_STATE.LED_STATE_DAISY_CHAIN_CABLE_ERROR;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static LED[] ConvertIntArrayToLEDArray(object obj)
		{
			LED[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new LED[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// Only codes 0 to 4 are known here, so {2, 9} gives {LED_POWER, default(LED)}.
					switch (input[i])
					{
						case 0:
							output[i] = LED.LED_ALARM;
							break;
						case 1:
							output[i] = LED.LED_READY;
							break;
						case 2:
							output[i] = LED.LED_POWER;
							break;
						case 3:
							output[i] = LED.LED_SYRINGE_SELECT_LEFT;
							break;
						case 4:
							output[i] = LED.LED_SYRINGE_SELECT_RIGHT;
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
