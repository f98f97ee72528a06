namespace Quasavel.SPEMainController.ILowPressureValvePressureControlNamespace {
	using System.Runtime.InteropServices;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.Components.TransportLayer.Protocols;

	/// <summary> Error codes for all ILowPressureValvePressureControl methods. </summary>
	/// <version> 1.7.509.3; Original Release. </version>
	[Guid("5BAC9B7C-9D72-422D-88FD-CCC214891E61")]
	[ComVisible(true)]
	public enum Error : ushort {
		/// <summary>The pressure control state is not enabled.</summary>
		PIDControlNotEnabled = 3841
	}

	/// <summary> <para>This axis controls the low pressure manifold valve to maintain a user specified manifold pressure.</para>
	/// <para>v1.7.509.3: Original release</para> </summary>
	[Guid("74467FC0-CB49-4FAD-88BD-B5D0174125BA")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisible(true)]
	public interface ILowPressureValvePressureControl {
		/// <summary>  <para>Sets the target manifold pressure.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="pressure"> <para>The pressure. <para>Units: psi. Range: -15 to 15 psi.</para></para></param>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void SetDesiredManifoldPressure(float pressure);
		/// <summary>  <para>Sets the target manifold pressure.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="pressure"> <para>The pressure. <para>Units: psi. Range: -15 to 15 psi.</para></para></param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void SetDesiredManifoldPressure(float pressure, System.TimeSpan timeout);
		/// <summary>  <para>Sets the target manifold pressure.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="pressure"> <para>The pressure. <para>Units: psi. Range: -15 to 15 psi.</para></para></param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void SetDesiredManifoldPressure(float pressure, out HoiResult warnings);
		/// <summary>  <para>Sets the target manifold pressure.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="pressure"> <para>The pressure. <para>Units: psi. Range: -15 to 15 psi.</para></para></param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void SetDesiredManifoldPressure(float pressure, System.TimeSpan timeout, out HoiResult warnings);
		/// <summary>  <para>Adjusts the target manifold pressure.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="pressure"> <para>The pressure. <para>Units: psi. Range: -15 to 15 psi.</para></para></param>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void AdjustDesiredManifoldPressure(float pressure);
		/// <summary>  <para>Adjusts the target manifold pressure.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="pressure"> <para>The pressure. <para>Units: psi. Range: -15 to 15 psi.</para></para></param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void AdjustDesiredManifoldPressure(float pressure, System.TimeSpan timeout);
		/// <summary>  <para>Adjusts the target manifold pressure.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="pressure"> <para>The pressure. <para>Units: psi. Range: -15 to 15 psi.</para></para></param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void AdjustDesiredManifoldPressure(float pressure, out HoiResult warnings);
		/// <summary>  <para>Adjusts the target manifold pressure.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="pressure"> <para>The pressure. <para>Units: psi. Range: -15 to 15 psi.</para></para></param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void AdjustDesiredManifoldPressure(float pressure, System.TimeSpan timeout, out HoiResult warnings);
	}
}
