/*
 * Holds the I/O converters that turn an object carrying an int array into a typed enum array. They
 * cover the event kind, the two parameters of probe-button, panel-button, GPIO and panel-function
 * events, probe side, probe LED colour and probe type. Every method follows one pattern: check
 * that the runtime type is an array of int, allocate an output of equal length, then map each
 * element by a switch whose cases are the only recognised codes. Unknown codes leave that slot at
 * the enum's zero value, a non-int or non-array argument returns null, and a null argument throws
 * NullReferenceException.
 */
namespace Quasavel.ML600.IIoNamespace
{
	internal class Utils
	{
		// Private constructor to prevent instantiation
		private Utils() { }

		internal static EVENT[] ConvertIntArrayToEVENTArray(object obj)
		{
			EVENT[] output = null;
			// The check uses the runtime type, so an int[] boxed as object passes, while a long[]
			// or a single boxed int returns null without any conversion.
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				// The result is a separate array, so the caller's input array is only read, never
				// written.
				output = new EVENT[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// Codes 0 to 7 are the event kinds: {6, 2} becomes {EVENT_GPIO,
					// EVENT_RIGHT_PROBE_BUTTON}, and 8 leaves default(EVENT).
					switch (input[i])
					{
						case 0:
							output[i] = EVENT.EVENT_TIME_OUT;
							break;
						case 1:
							output[i] = EVENT.EVENT_LEFT_PROBE_BUTTON;
							break;
						case 2:
							output[i] = EVENT.EVENT_RIGHT_PROBE_BUTTON;
							break;
						case 3:
							output[i] = EVENT.EVENT_LEFT_PROBE_DECODER;
							break;
						case 4:
							output[i] = EVENT.EVENT_RIGHT_PROBE_DECODER;
							break;
						case 5:
							output[i] = EVENT.EVENT_PANEL_BUTTON;
							break;
						case 6:
							output[i] = EVENT.EVENT_GPIO;
							break;
						case 7:
							output[i] = EVENT.EVENT_PANEL_FUNCTION;
							break;
						default:
							break;
					}
				}
			}
			// This is null only when the element-type check failed, and an empty int array yields
			// an empty result.
			return output;
		}

		internal static EVENT_PROBE_BUTTON_PARAM1[] ConvertIntArrayToEVENT_PROBE_BUTTON_PARAM1Array(object obj)
		{
			EVENT_PROBE_BUTTON_PARAM1[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new EVENT_PROBE_BUTTON_PARAM1[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// Code n maps to button n+1, so 0 gives BUTTON1 and 7 gives BUTTON8, while 8
					// and above stay at the default value.
					switch (input[i])
					{
						case 0:
							output[i] = EVENT_PROBE_BUTTON_PARAM1.EVENT_PROBE_BUTTON_PARAM1_BUTTON1;
							break;
						case 1:
							output[i] = EVENT_PROBE_BUTTON_PARAM1.EVENT_PROBE_BUTTON_PARAM1_BUTTON2;
							break;
						case 2:
							output[i] = EVENT_PROBE_BUTTON_PARAM1.EVENT_PROBE_BUTTON_PARAM1_BUTTON3;
							break;
						case 3:
							output[i] = EVENT_PROBE_BUTTON_PARAM1.EVENT_PROBE_BUTTON_PARAM1_BUTTON4;
							break;
						case 4:
							output[i] = EVENT_PROBE_BUTTON_PARAM1.EVENT_PROBE_BUTTON_PARAM1_BUTTON5;
							break;
						case 5:
							output[i] = EVENT_PROBE_BUTTON_PARAM1.EVENT_PROBE_BUTTON_PARAM1_BUTTON6;
							break;
						case 6:
							output[i] = EVENT_PROBE_BUTTON_PARAM1.EVENT_PROBE_BUTTON_PARAM1_BUTTON7;
							break;
						case 7:
							output[i] = EVENT_PROBE_BUTTON_PARAM1.EVENT_PROBE_BUTTON_PARAM1_BUTTON8;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static EVENT_PROBE_BUTTON_PARAM2[] ConvertIntArrayToEVENT_PROBE_BUTTON_PARAM2Array(object obj)
		{
			EVENT_PROBE_BUTTON_PARAM2[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new EVENT_PROBE_BUTTON_PARAM2[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// There are three codes, 0 for down, 1 for up and 2 for click, so {2, 3} gives
					// {CLICK, default}.
					switch (input[i])
					{
						case 0:
							output[i] = EVENT_PROBE_BUTTON_PARAM2.EVENT_PROBE_BUTTON_PARAM2_DOWN;
							break;
						case 1:
							output[i] = EVENT_PROBE_BUTTON_PARAM2.EVENT_PROBE_BUTTON_PARAM2_UP;
							break;
						case 2:
							output[i] = EVENT_PROBE_BUTTON_PARAM2.EVENT_PROBE_BUTTON_PARAM2_CLICK;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static EVENT_PANEL_BUTTON_PARAM1[] ConvertIntArrayToEVENT_PANEL_BUTTON_PARAM1Array(object obj)
		{
			EVENT_PANEL_BUTTON_PARAM1[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new EVENT_PANEL_BUTTON_PARAM1[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// Only 0 (prime) and 1 (syringe select) are recognised for the panel button's
					// first parameter.
					switch (input[i])
					{
						case 0:
							output[i] = EVENT_PANEL_BUTTON_PARAM1.EVENT_PANEL_BUTTON_PARAM1_PRIME;
							break;
						case 1:
							output[i] = EVENT_PANEL_BUTTON_PARAM1.EVENT_PANEL_BUTTON_PARAM1_SYRINGE_SELECT;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static EVENT_PANEL_BUTTON_PARAM2[] ConvertIntArrayToEVENT_PANEL_BUTTON_PARAM2Array(object obj)
		{
			EVENT_PANEL_BUTTON_PARAM2[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new EVENT_PANEL_BUTTON_PARAM2[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// Unlike the probe-button second parameter, this one has no click code: only 0
					// for down and 1 for up.
					switch (input[i])
					{
						case 0:
							output[i] = EVENT_PANEL_BUTTON_PARAM2.EVENT_PANEL_BUTTON_PARAM2_DOWN;
							break;
						case 1:
							output[i] = EVENT_PANEL_BUTTON_PARAM2.EVENT_PANEL_BUTTON_PARAM2_UP;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static EVENT_GPIO_PARAM1[] ConvertIntArrayToEVENT_GPIO_PARAM1Array(object obj)
		{
			EVENT_GPIO_PARAM1[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new EVENT_GPIO_PARAM1[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// Code n selects input IN n for n from 0 to 3, so {3, 0} gives {IN3, IN0}.
					switch (input[i])
					{
						case 0:
							output[i] = EVENT_GPIO_PARAM1.EVENT_GPIO_PARAM1_IN0;
							break;
						case 1:
							output[i] = EVENT_GPIO_PARAM1.EVENT_GPIO_PARAM1_IN1;
							break;
						case 2:
							output[i] = EVENT_GPIO_PARAM1.EVENT_GPIO_PARAM1_IN2;
							break;
						case 3:
							output[i] = EVENT_GPIO_PARAM1.EVENT_GPIO_PARAM1_IN3;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static EVENT_GPIO_PARAM2[] ConvertIntArrayToEVENT_GPIO_PARAM2Array(object obj)
		{
			EVENT_GPIO_PARAM2[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new EVENT_GPIO_PARAM2[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// 0 is a rising edge and 1 a falling edge.
					switch (input[i])
					{
						case 0:
							output[i] = EVENT_GPIO_PARAM2.EVENT_GPIO_PARAM2_RISE;
							break;
						case 1:
							output[i] = EVENT_GPIO_PARAM2.EVENT_GPIO_PARAM2_FALL;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static EVENT_PANEL_FUNCTION_PARAM1[] ConvertIntArrayToEVENT_PANEL_FUNCTION_PARAM1Array(object obj)
		{
			EVENT_PANEL_FUNCTION_PARAM1[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new EVENT_PANEL_FUNCTION_PARAM1[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// 0 maps to prime and 1 to lowering the syringes.
					switch (input[i])
					{
						case 0:
							output[i] = EVENT_PANEL_FUNCTION_PARAM1.EVENT_PANEL_FUNCTION_PARAM1_PRIME;
							break;
						case 1:
							output[i] = EVENT_PANEL_FUNCTION_PARAM1.EVENT_PANEL_FUNCTION_PARAM1_LOWER_SYRINGES;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static PROBE_SIDE[] ConvertIntArrayToPROBE_SIDEArray(object obj)
		{
			PROBE_SIDE[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new PROBE_SIDE[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// 0 is the left probe and 1 the right probe.
					switch (input[i])
					{
						case 0:
							output[i] = PROBE_SIDE.PROBE_SIDE_LEFT;
							break;
						case 1:
							output[i] = PROBE_SIDE.PROBE_SIDE_RIGHT;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static PROBE_LED_COLOR[] ConvertIntArrayToPROBE_LED_COLORArray(object obj)
		{
			PROBE_LED_COLOR[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new PROBE_LED_COLOR[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// The cases are listed out of numeric order, but a switch matches by value: 1
					// is green and 2 is red, so {1, 2, 3} gives {GREEN, RED, YELLOW}.
					switch (input[i])
					{
						case 0:
							output[i] = PROBE_LED_COLOR.PROBE_LED_COLOR_OFF;
							break;
						case 2:
							output[i] = PROBE_LED_COLOR.PROBE_LED_COLOR_RED;
							break;
						case 1:
							output[i] = PROBE_LED_COLOR.PROBE_LED_COLOR_GREEN;
							break;
						case 3:
							output[i] = PROBE_LED_COLOR.PROBE_LED_COLOR_YELLOW;
							break;
						default:
							break;
					}
				}
			}
			return output;
		}

		internal static PROBE_TYPE[] ConvertIntArrayToPROBE_TYPEArray(object obj)
		{
			PROBE_TYPE[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new PROBE_TYPE[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					// Only 0 (none) and 1 (legacy) are known, so any other code, such as 2, leaves
					// default(PROBE_TYPE).
					switch (input[i])
					{
						case 0:
							output[i] = PROBE_TYPE.PROBE_TYPE_NONE;
							break;
						case 1:
							output[i] = PROBE_TYPE.PROBE_TYPE_LEGACY;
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
