namespace Quasavel.SPEMainController.ILifterAxisNamespace {
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.Components.TransportLayer.Protocols;

	/// <summary> <para>The lifter controll the height of the upper table.  The position of the lifter is measured as a change from the zero position (defined at
	/// zeroing).  By convention, position increases as the lifter is lowered and decreases as it is raised.  If the arm is 10 mm below the
	/// top of the frame at zeroing, the lifter will position the top of the arms 10 mm above the top of the frame after a lifter "Init".</para>
	/// <para>v1.7.509.3: Original release</para> </summary>
	[Guid("64DEFFAB-55E6-4378-B281-FF6E89C6FF71")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisible(true)]
	public interface ILifterAxis {
		/// <summary>  <para>The current measured position of the lifter axis in motor encoder counts.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <returns> lifter axis encoder count.  <para>Range: As current lifter motor can handle</para> </returns>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int EncoderCount { get; }
		/// <summary>  <para>Moves the axis up by the given height.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="height"> <para>height to move, in mm. <para>Range: 0 to &lt;floating point maximum&gt;</para><para>Default: 5</para></para></param>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveUp(float height);
		/// <summary>  <para>Moves the axis up by the given height.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="height"> <para>height to move, in mm. <para>Range: 0 to &lt;floating point maximum&gt;</para><para>Default: 5</para></para></param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveUp(float height, System.TimeSpan timeout);
		/// <summary>  <para>Moves the axis up by the given height.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="height"> <para>height to move, in mm. <para>Range: 0 to &lt;floating point maximum&gt;</para><para>Default: 5</para></para></param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveUp(float height, out HoiResult warnings);
		/// <summary>  <para>Moves the axis up by the given height.</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="height"> <para>height to move, in mm. <para>Range: 0 to &lt;floating point maximum&gt;</para><para>Default: 5</para></para></param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveUp(float height, System.TimeSpan timeout, out HoiResult warnings);
		/// <summary>  <para>Moves the axis down to 100mm above current upper limit (upper table top).</para>
		/// <para>REV 1.8.16.48: This method is sometimes slow - do not use</para>
		/// <para>REV 1.9.0.28: This method now has ~2.5 sec to 64.5mm worst case!</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveDown();
		/// <summary>  <para>Moves the axis down to 100mm above current upper limit (upper table top).</para>
		/// <para>REV 1.8.16.48: This method is sometimes slow - do not use</para>
		/// <para>REV 1.9.0.28: This method now has ~2.5 sec to 64.5mm worst case!</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveDown(System.TimeSpan timeout);
		/// <summary>  <para>Moves the axis down to 100mm above current upper limit (upper table top).</para>
		/// <para>REV 1.8.16.48: This method is sometimes slow - do not use</para>
		/// <para>REV 1.9.0.28: This method now has ~2.5 sec to 64.5mm worst case!</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveDown(out HoiResult warnings);
		/// <summary>  <para>Moves the axis down to 100mm above current upper limit (upper table top).</para>
		/// <para>REV 1.8.16.48: This method is sometimes slow - do not use</para>
		/// <para>REV 1.9.0.28: This method now has ~2.5 sec to 64.5mm worst case!</para>
		/// <para>v1.7.509.3: Original release</para> </summary>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveDown(System.TimeSpan timeout, out HoiResult warnings);
	}
}
