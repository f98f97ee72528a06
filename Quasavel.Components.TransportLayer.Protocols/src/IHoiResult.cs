/*
 * Defines a COM-visible collection of IHcResultEx items: Add takes items, Count and the integer
 * indexer read them back, and summary properties report a combined state.
 */
using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This interface defines a collection of extended results.
	/// </summary>
	[Guid("D01715D4-0419-4B08-ABFA-77858348BF2E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisibleAttribute(true)]
	public interface IHoiResult
	{
		void Add(IHcResultEx result);

		bool ErrorsExist { get; }

		bool WarningsExist { get; }

		bool Succeeded { get; }

		HcResult Result { get; }

		int Count { get; }

		IHcResultEx this[int i] { get; }

		string ToString();

		/// <summary>
		/// Takes a string and returns a bool rather than throwing.
		/// </summary>
		bool TryParse(string errors);
	}
}
