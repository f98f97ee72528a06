namespace Quasavel.SPEMainController.IManifoldCalibrationEx05Namespace {
	using System;
	using System.Runtime.InteropServices;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.Components.TransportLayer.Protocols;

	/// <summary> Reads and writes manifold calibration details. </summary>
	/// <version> 1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </version>
	[Guid("97D754A6-9B4A-4D8C-B904-03A310481F7E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisible(true)]
	public interface IManifoldCalibrationEx05 {
		/// <summary>  <para>This method can be used to retrieve manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number.     <para>could be null in error condition</para></para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="numberOfPorts">   <para>Returns how many ports on the manifold</para></param>
		[Obsolete("Use the overloaded version that takes rows and columns.", false)]
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		void GetManifoldCalibrationInfo(out string serialNumber, out GlobalObjects.SDateTime dateTime, out uint numberOfPorts);
		/// <summary>  <para>This method can be used to retrieve manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number.     <para>could be null in error condition</para></para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="numberOfPorts">   <para>Returns how many ports on the manifold</para></param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		[Obsolete("Use the overloaded version that takes rows and columns.", false)]
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		void GetManifoldCalibrationInfo(out string serialNumber, out GlobalObjects.SDateTime dateTime, out uint numberOfPorts, System.TimeSpan timeout);
		/// <summary>  <para>This method can be used to retrieve manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number.     <para>could be null in error condition</para></para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="numberOfPorts">   <para>Returns how many ports on the manifold</para></param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[Obsolete("Use the overloaded version that takes rows and columns.", false)]
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		void GetManifoldCalibrationInfo(out string serialNumber, out GlobalObjects.SDateTime dateTime, out uint numberOfPorts, out HoiResult warnings);
		/// <summary>  <para>This method can be used to retrieve manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number.     <para>could be null in error condition</para></para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="numberOfPorts">   <para>Returns how many ports on the manifold</para></param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[Obsolete("Use the overloaded version that takes rows and columns.", false)]
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		void GetManifoldCalibrationInfo(out string serialNumber, out GlobalObjects.SDateTime dateTime, out uint numberOfPorts, System.TimeSpan timeout, out HoiResult warnings);
		/// <summary>  <para>This method can be used to set manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number. </para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="numberOfPorts">   <para>Returns how many ports on the manifold</para></param>
		[Obsolete("Use the overloaded version that takes rows and columns.", false)]
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void SetManifoldCalibrationInfo(string serialNumber, GlobalObjects.SDateTime dateTime, uint numberOfPorts);
		/// <summary>  <para>This method can be used to set manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number. </para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="numberOfPorts">   <para>Returns how many ports on the manifold</para></param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		[Obsolete("Use the overloaded version that takes rows and columns.", false)]
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void SetManifoldCalibrationInfo(string serialNumber, GlobalObjects.SDateTime dateTime, uint numberOfPorts, System.TimeSpan timeout);
		/// <summary>  <para>This method can be used to set manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number. </para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="numberOfPorts">   <para>Returns how many ports on the manifold</para></param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[Obsolete("Use the overloaded version that takes rows and columns.", false)]
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void SetManifoldCalibrationInfo(string serialNumber, GlobalObjects.SDateTime dateTime, uint numberOfPorts, out HoiResult warnings);
		/// <summary>  <para>This method can be used to set manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number. </para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="numberOfPorts">   <para>Returns how many ports on the manifold</para></param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[Obsolete("Use the overloaded version that takes rows and columns.", false)]
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void SetManifoldCalibrationInfo(string serialNumber, GlobalObjects.SDateTime dateTime, uint numberOfPorts, System.TimeSpan timeout, out HoiResult warnings);
		/// <summary>  <para>This method can be used to retrieve manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number.     <para>could be null in error condition</para></para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="manifoldColumns"> <para>How many columns on the manifold</para> </param>
		/// <param name="manifoldRows"> <para>How many rows on the manifold</para> </param>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		void GetManifoldCalibrationInfo(out string serialNumber, out GlobalObjects.SDateTime dateTime, out byte manifoldColumns, out byte manifoldRows);
		/// <summary>  <para>This method can be used to retrieve manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number.     <para>could be null in error condition</para></para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="manifoldColumns"> <para>How many columns on the manifold</para> </param>
		/// <param name="manifoldRows"> <para>How many rows on the manifold</para> </param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		void GetManifoldCalibrationInfo(out string serialNumber, out GlobalObjects.SDateTime dateTime, out byte manifoldColumns, out byte manifoldRows, System.TimeSpan timeout);
		/// <summary>  <para>This method can be used to retrieve manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number.     <para>could be null in error condition</para></para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="manifoldColumns"> <para>How many columns on the manifold</para> </param>
		/// <param name="manifoldRows"> <para>How many rows on the manifold</para> </param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		void GetManifoldCalibrationInfo(out string serialNumber, out GlobalObjects.SDateTime dateTime, out byte manifoldColumns, out byte manifoldRows, out HoiResult warnings);
		/// <summary>  <para>This method can be used to retrieve manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number.     <para>could be null in error condition</para></para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="manifoldColumns"> <para>How many columns on the manifold</para> </param>
		/// <param name="manifoldRows"> <para>How many rows on the manifold</para> </param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		void GetManifoldCalibrationInfo(out string serialNumber, out GlobalObjects.SDateTime dateTime, out byte manifoldColumns, out byte manifoldRows, System.TimeSpan timeout, out HoiResult warnings);
		/// <summary>  <para>This method can be used to set manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number. </para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="manifoldColumns"> <para>How many columns on the manifold</para> </param>
		/// <param name="manifoldRows"> <para>How many rows on the manifold</para> </param>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
		void SetManifoldCalibrationInfo(string serialNumber, GlobalObjects.SDateTime dateTime, byte manifoldColumns, byte manifoldRows);
		/// <summary>  <para>This method can be used to set manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number. </para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="manifoldColumns"> <para>How many columns on the manifold</para> </param>
		/// <param name="manifoldRows"> <para>How many rows on the manifold</para> </param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
		void SetManifoldCalibrationInfo(string serialNumber, GlobalObjects.SDateTime dateTime, byte manifoldColumns, byte manifoldRows, System.TimeSpan timeout);
		/// <summary>  <para>This method can be used to set manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number. </para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="manifoldColumns"> <para>How many columns on the manifold</para> </param>
		/// <param name="manifoldRows"> <para>How many rows on the manifold</para> </param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
		void SetManifoldCalibrationInfo(string serialNumber, GlobalObjects.SDateTime dateTime, byte manifoldColumns, byte manifoldRows, out HoiResult warnings);
		/// <summary>  <para>This method can be used to set manifold calibration details.</para>
		/// <para>v1.9.175.5; SPRO1133 - Change manifold re-configuration to work on one manifold at a time. </para> </summary>
		/// <param name="serialNumber">   <para>Serial number. </para></param>
		/// <param name="dateTime"> 	<para>datetime from system</para> </param>
		/// <param name="manifoldColumns"> <para>How many columns on the manifold</para> </param>
		/// <param name="manifoldRows"> <para>How many rows on the manifold</para> </param>
		/// <param name="timeout"> 	<para>Timeout value</para> </param>
		/// <param name="warnings"> <para>Action is complete, but low-level warnings are reported in this object.</para> </param>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
		void SetManifoldCalibrationInfo(string serialNumber, GlobalObjects.SDateTime dateTime, byte manifoldColumns, byte manifoldRows, System.TimeSpan timeout, out HoiResult warnings);
	}
}
