// -----------------------------------------------------------------------
// Source generated code for module interface .NET assembly
// -----------------------------------------------------------------------

using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Evaporator.IEvaporatorNamespace
{

	/// <summary>
	/// The Evaporator object controls the
	/// evaporator for the SPE APP. Each evaporator contains
	/// an independent heater.
	/// </summary>
	[ComVisible(true)]
	[Guid("8AFF7533-4C0B-460D-877D-DA0928068903")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEvaporator
	{

		#region Methods

		#region Initialize

		/// <summary>
		/// Initializes communications with the evaporator device.
		/// <para>Required Initialization: None</para>
		/// </summary>
		/// <remarks>
		/// <para>The Initialize method provides the proper initialization on an evaporator
		/// &quot;from power-up&quot;. It initializes both communications and the low
		/// level driver. This command must be executed before any other command of the
		/// module.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void Initialize();

		/// <summary>
		/// Initializes communications with the evaporator device.
		/// <para>Required Initialization: None</para>
		/// </summary>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <remarks>
		/// <para>The Initialize method provides the proper initialization on an evaporator
		/// &quot;from power-up&quot;. It initializes both communications and the low
		/// level driver. This command must be executed before any other command of the
		/// module.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void Initialize(TimeSpan timeout);
		/// <summary>
		/// Initializes communications with the evaporator device.
		/// <para>Required Initialization: None</para>
		/// </summary>
		/// <param name="warnings">Warnings response</param>
		/// <remarks>
		/// <para>The Initialize method provides the proper initialization on an evaporator
		/// &quot;from power-up&quot;. It initializes both communications and the low
		/// level driver. This command must be executed before any other command of the
		/// module.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void Initialize(out HoiResult warnings);

		/// <summary>
		/// Initializes communications with the evaporator device.
		/// <para>Required Initialization: None</para>
		/// </summary>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <param name="warnings">Warnings response</param>
		/// <remarks>
		/// <para>The Initialize method provides the proper initialization on an evaporator
		/// &quot;from power-up&quot;. It initializes both communications and the low
		/// level driver. This command must be executed before any other command of the
		/// module.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void Initialize(TimeSpan timeout,  out HoiResult warnings);
		#endregion Initialize
		#region EvaporateState

		/// <summary>
		/// Returns the evaporator state.
		/// <para>Required Initialization: Initialize</para>
		/// <para>Required Configuration: None</para>
		/// </summary>
		/// <remarks>
		/// <para>The EvaporateState method returns the evaporator&apos;s current state.
		/// For example; the evaporator could be idle, evaporation in progress, or
		/// evaporation complete. Use the EvaporateState method to ensure that the
		/// evaporator is ready before sending more evaporation commands or returning the
		/// plate.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 2, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EvaporateState EvaporateState
		{
			get;
		}
		#endregion
		#region GetHeaterStatus

		/// <summary>
		/// Gets the current status of the evaporator heater.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="reset">True to clear error, false otherwise.</param>
		/// <returns>HeaterStatus</returns>
		/// <remarks>
		/// <para>The GetHeaterStatus method returns information on the current status of
		/// the heater. This information can be used to test for error or warning
		/// conditions, get information about heater (manufacturer, model, firmware
		/// version, and serial number) and determine if the heater is busy or idle. The
		/// reset parameter allows the user to determine whether to reset the
		/// error/warning condition of the heater.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 3, HoiTypeAttribute.HoiMethodType.Status)]
		HeaterStatus GetHeaterStatus(Boolean reset);

		/// <summary>
		/// Gets the current status of the evaporator heater.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="reset">True to clear error, false otherwise.</param>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <returns>HeaterStatus</returns>
		/// <remarks>
		/// <para>The GetHeaterStatus method returns information on the current status of
		/// the heater. This information can be used to test for error or warning
		/// conditions, get information about heater (manufacturer, model, firmware
		/// version, and serial number) and determine if the heater is busy or idle. The
		/// reset parameter allows the user to determine whether to reset the
		/// error/warning condition of the heater.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 3, HoiTypeAttribute.HoiMethodType.Status)]
		HeaterStatus GetHeaterStatus(Boolean reset,  TimeSpan timeout);
		/// <summary>
		/// Gets the current status of the evaporator heater.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="reset">True to clear error, false otherwise.</param>
		/// <param name="warnings">Warnings response</param>
		/// <returns>HeaterStatus</returns>
		/// <remarks>
		/// <para>The GetHeaterStatus method returns information on the current status of
		/// the heater. This information can be used to test for error or warning
		/// conditions, get information about heater (manufacturer, model, firmware
		/// version, and serial number) and determine if the heater is busy or idle. The
		/// reset parameter allows the user to determine whether to reset the
		/// error/warning condition of the heater.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 3, HoiTypeAttribute.HoiMethodType.Status)]
		HeaterStatus GetHeaterStatus(Boolean reset,  out HoiResult warnings);

		/// <summary>
		/// Gets the current status of the evaporator heater.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="reset">True to clear error, false otherwise.</param>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <param name="warnings">Warnings response</param>
		/// <returns>HeaterStatus</returns>
		/// <remarks>
		/// <para>The GetHeaterStatus method returns information on the current status of
		/// the heater. This information can be used to test for error or warning
		/// conditions, get information about heater (manufacturer, model, firmware
		/// version, and serial number) and determine if the heater is busy or idle. The
		/// reset parameter allows the user to determine whether to reset the
		/// error/warning condition of the heater.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 3, HoiTypeAttribute.HoiMethodType.Status)]
		HeaterStatus GetHeaterStatus(Boolean reset,  TimeSpan timeout, out HoiResult warnings);
		#endregion GetHeaterStatus
		#region GetTemperatureRange

		/// <summary>
		/// Gets the supported temperature range for the evaporator.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="minimumTemperature">The evaporator&apos;s minimum supported temperature in degrees Celsius.</param>
		/// <param name="maximumTemperature">The evaporator&apos;s maximum supported temperature in degrees Celsius.</param>
		/// <remarks>
		/// <para>The GetTemperatureRange method returns the supported temperature range
		/// for the evaporator. The minimum supported temperature is the value returned
		/// in the minTemperature parameter. The maximum supported temperature is the
		/// value returned in the maximumTemperature parameter.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 4, HoiTypeAttribute.HoiMethodType.Status)]
		void GetTemperatureRange(out Single minimumTemperature, out Single maximumTemperature);

		/// <summary>
		/// Gets the supported temperature range for the evaporator.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="minimumTemperature">The evaporator&apos;s minimum supported temperature in degrees Celsius.</param>
		/// <param name="maximumTemperature">The evaporator&apos;s maximum supported temperature in degrees Celsius.</param>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <remarks>
		/// <para>The GetTemperatureRange method returns the supported temperature range
		/// for the evaporator. The minimum supported temperature is the value returned
		/// in the minTemperature parameter. The maximum supported temperature is the
		/// value returned in the maximumTemperature parameter.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 4, HoiTypeAttribute.HoiMethodType.Status)]
		void GetTemperatureRange(out Single minimumTemperature, out Single maximumTemperature,  TimeSpan timeout);
		/// <summary>
		/// Gets the supported temperature range for the evaporator.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="minimumTemperature">The evaporator&apos;s minimum supported temperature in degrees Celsius.</param>
		/// <param name="maximumTemperature">The evaporator&apos;s maximum supported temperature in degrees Celsius.</param>
		/// <param name="warnings">Warnings response</param>
		/// <remarks>
		/// <para>The GetTemperatureRange method returns the supported temperature range
		/// for the evaporator. The minimum supported temperature is the value returned
		/// in the minTemperature parameter. The maximum supported temperature is the
		/// value returned in the maximumTemperature parameter.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 4, HoiTypeAttribute.HoiMethodType.Status)]
		void GetTemperatureRange(out Single minimumTemperature, out Single maximumTemperature,  out HoiResult warnings);

		/// <summary>
		/// Gets the supported temperature range for the evaporator.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="minimumTemperature">The evaporator&apos;s minimum supported temperature in degrees Celsius.</param>
		/// <param name="maximumTemperature">The evaporator&apos;s maximum supported temperature in degrees Celsius.</param>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <param name="warnings">Warnings response</param>
		/// <remarks>
		/// <para>The GetTemperatureRange method returns the supported temperature range
		/// for the evaporator. The minimum supported temperature is the value returned
		/// in the minTemperature parameter. The maximum supported temperature is the
		/// value returned in the maximumTemperature parameter.</para>
		/// 
		/// </remarks>
		[HoiTypeAttribute(0x00, 4, HoiTypeAttribute.HoiMethodType.Status)]
		void GetTemperatureRange(out Single minimumTemperature, out Single maximumTemperature,  TimeSpan timeout, out HoiResult warnings);
		#endregion GetTemperatureRange
		#region EvaporatePrepare

		/// <summary>
		/// This method warms up the evaporators heating element to the correct temperature,
		/// protects again future errors(e.g.leaks), and re - sets heating element for new
		///	evaporation.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="temperature">The set point for the heating element in degrees Celsius.</param>
		/// <param name="pressure">Evaporator pressure in kPA.</param>
		/// <remarks>
		/// <para>The EvaporatePrepare method is used to prepare the heating elements for
		/// a series of evaporations. The temperature parameter specifies the reservoir
		/// temperature. Temperature must be between 50 and 70...
		/// <![CDATA[degrees Celsius]]>. Use the GetTemperatureRange to find the allowable
		/// range for the specific hardware you are using. The pressure parameter
		/// specifies the hardware pressure in K Pascals. You can specify a range of
		/// 68.95 K... <![CDATA[1379.0 KPa]]>. To determine the exact pressure required
		/// refer to the operator&apos;s manual provided with your hardware.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 5, HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporatePrepare(Single temperature, Single pressure);

		/// <summary>
		/// This method warms up the evaporators heating element to the correct temperature,
		/// protects again future errors(e.g.leaks), and re - sets heating element for new
		///	evaporation.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="temperature">The set point for the heating element in degrees Celsius.</param>
		/// <param name="pressure">Evaporator pressure in kPA.</param>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <remarks>
		/// <para>The EvaporatePrepare method is used to prepare the heating elements for
		/// a series of evaporations. The temperature parameter specifies the reservoir
		/// temperature. Temperature must be between 50 and 70...
		/// <![CDATA[degrees Celsius]]>. Use the GetTemperatureRange to find the allowable
		/// range for the specific hardware you are using. The pressure parameter
		/// specifies the hardware pressure in K Pascals. You can specify a range of
		/// 68.95 K... <![CDATA[1379.0 KPa]]>. To determine the exact pressure required
		/// refer to the operator&apos;s manual provided with your hardware.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 5, HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporatePrepare(Single temperature, Single pressure,  TimeSpan timeout);
		/// <summary>
		/// This method warms up the evaporators heating element to the correct temperature,
		/// protects again future errors(e.g.leaks), and re - sets heating element for new
		///	evaporation.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="temperature">The set point for the heating element in degrees Celsius.</param>
		/// <param name="pressure">Evaporator pressure in kPA.</param>
		/// <param name="warnings">Warnings response</param>
		/// <remarks>
		/// <para>The EvaporatePrepare method is used to prepare the heating elements for
		/// a series of evaporations. The temperature parameter specifies the reservoir
		/// temperature. Temperature must be between 50 and 70...
		/// <![CDATA[degrees Celsius]]>. Use the GetTemperatureRange to find the allowable
		/// range for the specific hardware you are using. The pressure parameter
		/// specifies the hardware pressure in K Pascals. You can specify a range of
		/// 68.95 K... <![CDATA[1379.0 KPa]]>. To determine the exact pressure required
		/// refer to the operator&apos;s manual provided with your hardware.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 5, HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporatePrepare(Single temperature, Single pressure,  out HoiResult warnings);

		/// <summary>
		/// This method warms up the evaporators heating element to the correct temperature,
		/// protects again future errors(e.g.leaks), and re - sets heating element for new
		///	evaporation.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="temperature">The set point for the heating element in degrees Celsius.</param>
		/// <param name="pressure">Evaporator pressure in kPA.</param>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <param name="warnings">Warnings response</param>
		/// <remarks>
		/// <para>The EvaporatePrepare method is used to prepare the heating elements for
		/// a series of evaporations. The temperature parameter specifies the reservoir
		/// temperature. Temperature must be between 50 and 70...
		/// <![CDATA[degrees Celsius]]>. Use the GetTemperatureRange to find the allowable
		/// range for the specific hardware you are using. The pressure parameter
		/// specifies the hardware pressure in K Pascals. You can specify a range of
		/// 68.95 K... <![CDATA[1379.0 KPa]]>. To determine the exact pressure required
		/// refer to the operator&apos;s manual provided with your hardware.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 5, HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporatePrepare(Single temperature, Single pressure,  TimeSpan timeout, out HoiResult warnings);
		#endregion EvaporatePrepare
		#region Evaporate

		/// <summary>
		/// This method evaporates samples in the plate being manipuated by CORE or other robot
		/// positioners)
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="plateHeight">Height to position the plate in millimeters (mm).</param>
		/// <param name="needleOffset">Distance for the needle to be lower than the plate's height in millimeters (mm).</param>
		/// <param name="wellDepth">Depth of the wells being evaporated in millimeters (mm).</param>
		/// <param name="evaporationTime">Time to evaporate the sample in tenths of a second.</param>
		/// <remarks>
		/// <para>The Evaporate method evaporates the samples in the plate being
		/// manipulated by CORE, Liquid Handler, or other robot positioners. The system
		/// evaporates the samples for the time specified in evaporationTime. The
		/// parameter units are tenths of a second, so an evaporation time of 3600
		/// specified 360 seconds or six (6) minutes.</para>
		/// <para>The fixedtip height of the tip (measured from the front of the tip to
		/// the base of the unit) must be 101.42 millimeters for proper operation. The
		/// system uses this height to determine initial depth of penetration. The system
		/// sets the needle depth by subtracting the needle offset from the plate height.
		/// Input the needle offset to be lower than the plate.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 6, HoiTypeAttribute.HoiMethodType.Command)]
		void Evaporate(Single plateHeight, Single needleOffset, Single wellDepth, UInt32 evaporationTime);

		/// <summary>
		/// This method evaporates samples in the plate being manipuated by CORE or other robot
		/// positioners)
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="plateHeight">Height to position the plate in millimeters (mm).</param>
		/// <param name="needleOffset">Distance for the needle to be lower than the plate's height in millimeters (mm).</param>
		/// <param name="wellDepth">Depth of the wells being evaporated in millimeters (mm).</param>
		/// <param name="evaporationTime">Time to evaporate the sample in tenths of a second.</param>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <remarks>
		/// <para>The Evaporate method evaporates the samples in the plate being
		/// manipulated by CORE, Liquid Handler, or other robot positioners. The system
		/// evaporates the samples for the time specified in evaporationTime. The
		/// parameter units are tenths of a second, so an evaporation time of 3600
		/// specified 360 seconds or six (6) minutes.</para>
		/// <para>The fixedtip height of the tip (measured from the front of the tip to
		/// the base of the unit) must be 101.42 millimeters for proper operation. The
		/// system uses this height to determine initial depth of penetration. The system
		/// sets the needle depth by subtracting the needle offset from the plate height.
		/// Input the needle offset to be lower than the plate.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 6, HoiTypeAttribute.HoiMethodType.Command)]
		void Evaporate(Single plateHeight, Single needleOffset, Single wellDepth, UInt32 evaporationTime,  TimeSpan timeout);
		/// <summary>
		/// This method evaporates samples in the plate being manipuated by CORE or other robot
		/// positioners)
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="plateHeight">Height to position the plate in millimeters (mm).</param>
		/// <param name="needleOffset">Distance for the needle to be lower than the plate's height in millimeters (mm).</param>
		/// <param name="wellDepth">Depth of the wells being evaporated in millimeters (mm).</param>
		/// <param name="evaporationTime">Time to evaporate the sample in tenths of a second.</param>
		/// <param name="warnings">Warnings response</param>
		/// <remarks>
		/// <para>The Evaporate method evaporates the samples in the plate being
		/// manipulated by CORE, Liquid Handler, or other robot positioners. The system
		/// evaporates the samples for the time specified in evaporationTime. The
		/// parameter units are tenths of a second, so an evaporation time of 3600
		/// specified 360 seconds or six (6) minutes.</para>
		/// <para>The fixedtip height of the tip (measured from the front of the tip to
		/// the base of the unit) must be 101.42 millimeters for proper operation. The
		/// system uses this height to determine initial depth of penetration. The system
		/// sets the needle depth by subtracting the needle offset from the plate height.
		/// Input the needle offset to be lower than the plate.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 6, HoiTypeAttribute.HoiMethodType.Command)]
		void Evaporate(Single plateHeight, Single needleOffset, Single wellDepth, UInt32 evaporationTime,  out HoiResult warnings);

		/// <summary>
		/// This method evaporates samples in the plate being manipuated by CORE or other robot
		/// positioners)
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="plateHeight">Height to position the plate in millimeters (mm).</param>
		/// <param name="needleOffset">Distance for the needle to be lower than the plate's height in millimeters (mm).</param>
		/// <param name="wellDepth">Depth of the wells being evaporated in millimeters (mm).</param>
		/// <param name="evaporationTime">Time to evaporate the sample in tenths of a second.</param>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <param name="warnings">Warnings response</param>
		/// <remarks>
		/// <para>The Evaporate method evaporates the samples in the plate being
		/// manipulated by CORE, Liquid Handler, or other robot positioners. The system
		/// evaporates the samples for the time specified in evaporationTime. The
		/// parameter units are tenths of a second, so an evaporation time of 3600
		/// specified 360 seconds or six (6) minutes.</para>
		/// <para>The fixedtip height of the tip (measured from the front of the tip to
		/// the base of the unit) must be 101.42 millimeters for proper operation. The
		/// system uses this height to determine initial depth of penetration. The system
		/// sets the needle depth by subtracting the needle offset from the plate height.
		/// Input the needle offset to be lower than the plate.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 6, HoiTypeAttribute.HoiMethodType.Command)]
		void Evaporate(Single plateHeight, Single needleOffset, Single wellDepth, UInt32 evaporationTime,  TimeSpan timeout, out HoiResult warnings);
		#endregion Evaporate
		#region Evaporate

		/// <summary>
		/// This method evaporates in the plate being manipulated by CORE.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="plateHeight">Height to position the plate.</param>
		/// <param name="needleOffset">Distance for the needle to be lower than the plate's height.</param>
		/// <param name="wellDepth">Depth of the wells being evaporated in millimeters.</param>
		/// <param name="evaporationTime">Time to evaporate the sample in tenths of a second.</param>
		/// <param name="followRate">Controls the follow rate of the needle in meters per second.</param>
		/// <remarks>
		/// <para>The Evaporate method evaporates the samples in the plate being
		/// manipulated by the Liquid Handler or CORE.
		/// The system evaporates the samples for the time specified in evaporationTime.
		/// The parameter units are tenths of a second, so an evaporation time of 3600
		/// specified 360 seconds or six (6) minutes.</para>
		/// <para>Set the followRate parameter to the speed at which you want to lower
		/// the needle. If this input is set to -1, the evaporator&apos;s default rate
		/// will be used.</para>
		/// <para>The fixed tip height of the tip (measured from the front of the tip to
		/// the base of the unit) must be 101.42 millimeters so the system can determine
		/// the needle depth. The system sets the needle depth by subtracting the needle
		/// offset from the plate height. Input the needle offset to be lower than the
		/// actual plate.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 7, HoiTypeAttribute.HoiMethodType.Command)]
		void Evaporate(Single plateHeight, Single needleOffset, Single wellDepth, UInt32 evaporationTime, Single followRate);

		/// <summary>
		/// This method evaporates in the plate being manipulated by CORE.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="plateHeight">Height to position the plate.</param>
		/// <param name="needleOffset">Distance for the needle to be lower than the plate's height.</param>
		/// <param name="wellDepth">Depth of the wells being evaporated in millimeters.</param>
		/// <param name="evaporationTime">Time to evaporate the sample in tenths of a second.</param>
		/// <param name="followRate">Controls the follow rate of the needle in meters per second.</param>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <remarks>
		/// <para>The Evaporate method evaporates the samples in the plate being
		/// manipulated by the Liquid Handler or CORE.
		/// The system evaporates the samples for the time specified in evaporationTime.
		/// The parameter units are tenths of a second, so an evaporation time of 3600
		/// specified 360 seconds or six (6) minutes.</para>
		/// <para>Set the followRate parameter to the speed at which you want to lower
		/// the needle. If this input is set to -1, the evaporator&apos;s default rate
		/// will be used.</para>
		/// <para>The fixed tip height of the tip (measured from the front of the tip to
		/// the base of the unit) must be 101.42 millimeters so the system can determine
		/// the needle depth. The system sets the needle depth by subtracting the needle
		/// offset from the plate height. Input the needle offset to be lower than the
		/// actual plate.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 7, HoiTypeAttribute.HoiMethodType.Command)]
		void Evaporate(Single plateHeight, Single needleOffset, Single wellDepth, UInt32 evaporationTime, Single followRate,  TimeSpan timeout);
		/// <summary>
		/// This method evaporates in the plate being manipulated by CORE.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="plateHeight">Height to position the plate.</param>
		/// <param name="needleOffset">Distance for the needle to be lower than the plate's height.</param>
		/// <param name="wellDepth">Depth of the wells being evaporated in millimeters.</param>
		/// <param name="evaporationTime">Time to evaporate the sample in tenths of a second.</param>
		/// <param name="followRate">Controls the follow rate of the needle in meters per second.</param>
		/// <param name="warnings">Warnings response</param>
		/// <remarks>
		/// <para>The Evaporate method evaporates the samples in the plate being
		/// manipulated by the Liquid Handler or CORE.
		/// The system evaporates the samples for the time specified in evaporationTime.
		/// The parameter units are tenths of a second, so an evaporation time of 3600
		/// specified 360 seconds or six (6) minutes.</para>
		/// <para>Set the followRate parameter to the speed at which you want to lower
		/// the needle. If this input is set to -1, the evaporator&apos;s default rate
		/// will be used.</para>
		/// <para>The fixed tip height of the tip (measured from the front of the tip to
		/// the base of the unit) must be 101.42 millimeters so the system can determine
		/// the needle depth. The system sets the needle depth by subtracting the needle
		/// offset from the plate height. Input the needle offset to be lower than the
		/// actual plate.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 7, HoiTypeAttribute.HoiMethodType.Command)]
		void Evaporate(Single plateHeight, Single needleOffset, Single wellDepth, UInt32 evaporationTime, Single followRate,  out HoiResult warnings);

		/// <summary>
		/// This method evaporates in the plate being manipulated by CORE.
		/// <para>Required Initialization: Initialize</para>
		/// </summary>
		/// <param name="plateHeight">Height to position the plate.</param>
		/// <param name="needleOffset">Distance for the needle to be lower than the plate's height.</param>
		/// <param name="wellDepth">Depth of the wells being evaporated in millimeters.</param>
		/// <param name="evaporationTime">Time to evaporate the sample in tenths of a second.</param>
		/// <param name="followRate">Controls the follow rate of the needle in meters per second.</param>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <param name="warnings">Warnings response</param>
		/// <remarks>
		/// <para>The Evaporate method evaporates the samples in the plate being
		/// manipulated by the Liquid Handler or CORE.
		/// The system evaporates the samples for the time specified in evaporationTime.
		/// The parameter units are tenths of a second, so an evaporation time of 3600
		/// specified 360 seconds or six (6) minutes.</para>
		/// <para>Set the followRate parameter to the speed at which you want to lower
		/// the needle. If this input is set to -1, the evaporator&apos;s default rate
		/// will be used.</para>
		/// <para>The fixed tip height of the tip (measured from the front of the tip to
		/// the base of the unit) must be 101.42 millimeters so the system can determine
		/// the needle depth. The system sets the needle depth by subtracting the needle
		/// offset from the plate height. Input the needle offset to be lower than the
		/// actual plate.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 7, HoiTypeAttribute.HoiMethodType.Command)]
		void Evaporate(Single plateHeight, Single needleOffset, Single wellDepth, UInt32 evaporationTime, Single followRate,  TimeSpan timeout, out HoiResult warnings);
		#endregion Evaporate
		#region EvaporateEnd

		/// <summary>
		/// This method returns the needle to its parked position and returns the software to an
		/// EvaporateIdle state.
		/// <para>Required Initialization: Initialize</para>
		/// <para>Required Configuration: None</para>
		/// </summary>
		/// <remarks>
		/// <para>The EvaporateEnd command is used to end an evaporation cycle.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 8, HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporateEnd();

		/// <summary>
		/// This method returns the needle to its parked position and returns the software to an
		/// EvaporateIdle state.
		/// <para>Required Initialization: Initialize</para>
		/// <para>Required Configuration: None</para>
		/// </summary>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <remarks>
		/// <para>The EvaporateEnd command is used to end an evaporation cycle.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 8, HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporateEnd(TimeSpan timeout);
		/// <summary>
		/// This method returns the needle to its parked position and returns the software to an
		/// EvaporateIdle state.
		/// <para>Required Initialization: Initialize</para>
		/// <para>Required Configuration: None</para>
		/// </summary>
		/// <param name="warnings">Warnings response</param>
		/// <remarks>
		/// <para>The EvaporateEnd command is used to end an evaporation cycle.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 8, HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporateEnd(out HoiResult warnings);

		/// <summary>
		/// This method returns the needle to its parked position and returns the software to an
		/// EvaporateIdle state.
		/// <para>Required Initialization: Initialize</para>
		/// <para>Required Configuration: None</para>
		/// </summary>
		/// <param name="timeout">Timeout for the command (ms).</param>
		/// <param name="warnings">Warnings response</param>
		/// <remarks>
		/// <para>The EvaporateEnd command is used to end an evaporation cycle.</para>
		/// </remarks>
		[HoiTypeAttribute(0x00, 8, HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporateEnd(TimeSpan timeout, out HoiResult warnings);
		#endregion EvaporateEnd
		#endregion Methods
		#region Event Registration

		/// <summary>
		/// Registers the listener
		/// </summary>
		/// <param name="listener">The listener to register</param>
		void AddListener(IEvaporatorCom listener);

		/// <summary>
		/// Removes the registered listener
		/// </summary>
		/// <param name="listener">The listener to remove</param>
		void RemoveListener(IEvaporatorCom listener);

		#endregion Event Registration
	};
}
