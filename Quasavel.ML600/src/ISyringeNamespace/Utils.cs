/*
 * Converts an object holding an int array into syringe initialisation phases: codes 0 to 2 give
 * phases 1 to 3, and 3 gives all phases. Other codes stay at the zero value, and input that is not
 * an int array returns null.
 */
namespace Quasavel.ML600.ISyringeNamespace
{
	internal class Utils
	{
		// Private constructor to prevent instantiation
		private Utils() { }

		internal static SYRINGE_INIT_PHASE[] ConvertIntArrayToSYRINGE_INIT_PHASEArray(object obj)
		{
			SYRINGE_INIT_PHASE[] output = null;
			if (obj.GetType().GetElementType() == typeof(int))
			{
				int[] input = (int[])obj;
				output = new SYRINGE_INIT_PHASE[input.Length];
				for (int i = 0; i < input.Length; i++)
				{
					switch (input[i])
					{
						case 0:
							output[i] = SYRINGE_INIT_PHASE.SINIT_PHASE_1;
							break;
						case 1:
							output[i] = SYRINGE_INIT_PHASE.SINIT_PHASE_2;
							break;
						case 2:
							output[i] = SYRINGE_INIT_PHASE.SINIT_PHASE_3;
							break;
						case 3:
							output[i] = SYRINGE_INIT_PHASE.SINIT_ALL_PHASES;
							break;
					}
				}
			}
			return output;
		}
	}
}
