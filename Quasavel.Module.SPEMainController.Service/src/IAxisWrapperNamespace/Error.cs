/*
 * Exposes to COM a ushort error code for prematurely stopped motion.
 */
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.IAxisWrapperNamespace
{
	[ComVisible(true), Guid("7ADCBA21-38B1-4A12-9B22-B204FE19AD2A")]
	public enum Error : ushort
	{
		MotionStoppedPrematurely = 3841
	}
}
