/*
 * Converts an object holding an int array into method-executer states: 0 becomes running, 1
 * becomes stopped, and other codes stay at the enum's zero value. A non-int-array argument returns
 * null, and a null argument throws.
 */
namespace Quasavel.ML600.IMethodExecuterNamespace
{
	internal class Utils
	{
		// Private constructor to prevent instantiation
		private Utils() { }

		internal static METHOD_EXECUTER_STATE[] ConvertIntArrayToMETHOD_EXECUTER_STATEArray(object obj)
		{
			METHOD_EXECUTER_STATE[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new METHOD_EXECUTER_STATE[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					switch (input[i])
					{
						case 0:
							output[i] = METHOD_EXECUTER_STATE.METHOD_EXECUTER_STATE_RUNNING;
							break;
						case 1:
							output[i] = METHOD_EXECUTER_STATE.METHOD_EXECUTER_STATE_STOPPED;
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
