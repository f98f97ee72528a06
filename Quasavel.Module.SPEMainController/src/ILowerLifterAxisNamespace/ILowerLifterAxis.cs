namespace Quasavel.SPEMainController.ILowerLifterAxisNamespace {
	using System.Runtime.InteropServices;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.Components.TransportLayer.Protocols;

	/// <summary> Error codes for all ILowerLifterAxis methods. </summary>
	/// <version> 1.9.0.44; Original Release. </version>
	[Guid("68569843-1813-4E2D-A023-D365725F2BEA")]
	[ComVisible(true)]
	public enum Error : ushort {
		/// <summary>the collection plate to close to the table top.</summary>
		CollectionPlateTooTall = 3841,
		/// <summary>The lower lifter is not moving within reasonable time limits.</summary>
		LowerLifterStalled = 3842,

		// The names DaldaLin (HSLMPE) maps to its codes. No error above is the same condition as any of
		// them, so each takes a value from 0xFF01 up, which the device does not send: their case in the
		// mapping is never taken.
		NOT_IMPLEMENTED = 0xFF01,
	}

	/// <summary> This axis class provides a method to move the lower lifter/collection plate  relative in mm. This allows 
	/// resetting eject and retrieve positions and setting positions.</summary>
	/// <version> 
	/// <para>1.9.503.2; Original Release.</para>
	/// </version>
	[Guid("94ACF987-256E-4D3E-8A62-24F1F60B91F7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisible(true)]
	public interface ILowerLifterAxis {
		/// <summary>  <para>This method will check that the collection plate is not going below safe limits and will move collection plate relative.</para>
		/// <para>v1.9.503.2; Original Release.</para> </summary>
		/// <param name="offset"> 	<para>The number  of mm negative or positive, to move lower lifter</para> </param>
		/// <param name="velocity"> 	<para>how fast to move lower lifter</para> </param>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveRelative(double offset, double velocity);
		/// <summary>  <para>This method will check that the collection plate is not going below safe limits and will move collection plate relative.</para>
		/// <para>v1.9.503.2; Original Release.</para> </summary>
		/// <param name="offset"> 	<para>The number  of mm negative or positive, to move lower lifter</para> </param>
		/// <param name="velocity"> 	<para>how fast to move lower lifter</para> </param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveRelative(double offset, double velocity, System.TimeSpan timeout);
		/// <summary>  <para>This method will check that the collection plate is not going below safe limits and will move collection plate relative.</para>
		/// <para>v1.9.503.2; Original Release.</para> </summary>
		/// <param name="offset"> 	<para>The number  of mm negative or positive, to move lower lifter</para> </param>
		/// <param name="velocity"> 	<para>how fast to move lower lifter</para> </param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveRelative(double offset, double velocity, out HoiResult warnings);
		/// <summary>  <para>This method will check that the collection plate is not going below safe limits and will move collection plate relative.</para>
		/// <para>v1.9.503.2; Original Release.</para> </summary>
		/// <param name="offset"> 	<para>The number  of mm negative or positive, to move lower lifter</para> </param>
		/// <param name="velocity"> 	<para>how fast to move lower lifter</para> </param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveRelative(double offset, double velocity, System.TimeSpan timeout, out HoiResult warnings);
	}
}
