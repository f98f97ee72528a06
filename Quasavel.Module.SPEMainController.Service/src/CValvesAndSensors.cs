using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using System;
using System.Runtime.InteropServices;
using Quasavel.SPEMainController.Service.IValvesAndSensorsNamespace;
using static Quasavel.SPEMainController.GlobalObjects;
using System.Diagnostics;

namespace Quasavel.SPEMainController.Service
{
    /// <summary>The valves and sensors of the SPE system.</summary>
    [Guid("5E0AA710-08EE-4B82-9DE7-4F0AC78F79A0")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class CValvesAndSensors : HoiServer, IValvesAndSensors
    {
        /// <summary>
        /// Every dependency is handed straight to HoiServer, and this class adds no state of its
        /// own. The members used below (mComLink, mDstAddress, mSPEMainControllerSystem,
        /// mErrorLookup) all come from that base, so their null checks below are the only guard
        /// against a partly set-up instance.
        /// </summary>
        internal CValvesAndSensors(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {

        }
        
		/// <summary>Downstream businesslogic method called to retrieve pressure monitoring path data</summary>
        [HoiType(0x1, 0x1, HoiTypeAttribute.HoiMethodType.Status)]
        public PressureMonitoringPathData GetPressureMonitoringPathData(   )
        {
            // This placeholder is always replaced by the converted reply before returning. It only
            // gives the local a value on paths that do not reach the conversion.
            PressureMonitoringPathData retObject = new PressureMonitoringPathData();
            
            // Both references are checked before anything is sent, so a misconfigured proxy fails
            // with InvalidOperationException and never puts a packet on the link. This order holds
            // in every member of this class.
            if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// The return values block. Use a null reference for now.
			object[] oRepData = null;

			// These are the actual arguments to the method
			object[] oData = new object[0];


			// Member id 0x1 with the StatusRequest action matches the Status attribute (1, 0x1) above. The
			// attribute and the id passed here must change together, or the device will run a
			// different member than the one declared.
			try
            {
                // This overload uses the system-wide timeout. The TimeSpan overloads below are
                // otherwise identical and differ only in the timeout they pass.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x1, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // A ComLinkException is not rethrown here. What happens next depends on
                // ResolveException, and the reply check below runs only if that call returns.
                mSPEMainControllerSystem.ResolveException(ex);
            }
            // The reply must hold exactly one value, the packed structure. Zero or several values
            // are reported as ComLinkSizeOfReturnParametersNotValid rather than read partially.
            if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
			// The single reply value must be a StructureWrapper. Any other boxed type makes this
			// cast throw InvalidCastException before conversion.
			retObject = Quasavel.SPEMainController.Service.IValvesAndSensorsNamespace.Utils.ConvertProtocolStructToPressureMonitoringPathDataStruct((StructureWrapper)oRepData[0]);
            return retObject;
        }

        /// <summary>Downstream businesslogic method called to retrieve pressure monitoring path data</summary>
        [HoiType(0x1, 0x1, HoiTypeAttribute.HoiMethodType.Status)]
        public PressureMonitoringPathData GetPressureMonitoringPathData(  TimeSpan timeout )
        {
            PressureMonitoringPathData retObject = new PressureMonitoringPathData();
            
            if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// The return values block. Use a null reference for now.
			object[] oRepData = null;

			// These are the actual arguments to the method
			object[] oData = new object[0];


			try
            {
                // TimeSpan milliseconds are truncated to Int32. For example, 1.5 s gives 1500 and
                // 2.9 ms gives 2. A span above Int32.MaxValue ms (about 24.8 days) does not fit,
                // and in an unchecked context the cast result is unspecified, so callers should
                // keep timeouts well below that.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x1, ref oData, out oRepData, (Int32)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
            // The same one-value rule applies as in the parameterless overload. A timeout passed
            // here does not relax it.
            if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
			retObject = Quasavel.SPEMainController.Service.IValvesAndSensorsNamespace.Utils.ConvertProtocolStructToPressureMonitoringPathDataStruct((StructureWrapper)oRepData[0]);
            return retObject;
        }

        /// <summary>Downstream businesslogic method called to retrieve pressure monitoring path data</summary>
        [HoiType(0x1, 0x1, HoiTypeAttribute.HoiMethodType.Status)]
        public PressureMonitoringPathData GetPressureMonitoringPathData(  out HoiResult warnings )
        {
            PressureMonitoringPathData retObject = new PressureMonitoringPathData();
            // warnings is assigned first because an out parameter must be set on every path,
            // including the InvalidOperationException throws just below.
            warnings = null;
            
            if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// The return values block. Use a null reference for now.
			object[] oRepData = null;

			// These are the actual arguments to the method
			object[] oData = new object[0];


			try
            {
				// This SendAndReceive overload reports non-fatal device results through warnings
				// instead of throwing. The block below decides what happens to them.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x1, ref oData, out oRepData, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Resolution and logging run only when the device returned at least one entry. A
				// null or empty result leaves warnings exactly as the link returned it.
				if (null != warnings && warnings.Count > 0)
				{
					// The result set is wrapped in a ComLinkException only so ResolveError can
					// work on it. The exception is never thrown.
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					// The caller receives the HoiResult as it stands after ResolveError, not the
					// raw set from the link, so any lookup applied there is visible to the caller.
					warnings = warningException.HoiResult;
					// An entry is written only when errors or warnings remain after resolution. A
					// result set with entries that meet neither test is not logged.
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						// Semicolons in the message become line breaks, so each resolved entry
						// lands on its own line in the log.
						mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
					}
				}
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
            // This check runs even when warnings were reported. A warning does not excuse a reply
            // without exactly one value.
            if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
			retObject = Quasavel.SPEMainController.Service.IValvesAndSensorsNamespace.Utils.ConvertProtocolStructToPressureMonitoringPathDataStruct((StructureWrapper)oRepData[0]);
            return retObject;
        }

        /// <summary>Downstream businesslogic method called to retrieve pressure monitoring path data</summary>
        [HoiType(0x1, 0x1, HoiTypeAttribute.HoiMethodType.Status)]
        public PressureMonitoringPathData GetPressureMonitoringPathData(  TimeSpan timeout,  out HoiResult warnings )
        {
            PressureMonitoringPathData retObject = new PressureMonitoringPathData();
            // warnings is set before the null checks so the out parameter is assigned even when
            // they throw.
            warnings = null;
            
            if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// The return values block. Use a null reference for now.
			object[] oRepData = null;

			// These are the actual arguments to the method
			object[] oData = new object[0];


			try
            {
				// This combines the TimeSpan truncation (for example, 250 ms gives 250) with the
				// warning handling of the overload above. Their behaviour must be kept in step.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x1, ref oData, out oRepData, out warnings, (Int32)timeout.TotalMilliseconds);
				if (null != warnings && warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					// warnings is replaced by the resolved result here, as in the overload without
					// a timeout.
					warnings = warningException.HoiResult;
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						// Newlines replace semicolons so each resolved entry is logged on its own
						// line.
						mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
					}
				}
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
            if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
			retObject = Quasavel.SPEMainController.Service.IValvesAndSensorsNamespace.Utils.ConvertProtocolStructToPressureMonitoringPathDataStruct((StructureWrapper)oRepData[0]);
            return retObject;
        }

        /// <summary>Property of the "TimeStamp" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public UInt32 TimeStamp
        {
			// Reads use member id 0x3 with the StatusRequest action, and writes use 0x2 with the CommandRequest
			// action, matching the two HoiType attributes (1, 3 Status and 1, 2 Command).
			// Swapping them would read from a set-only member or write to a read member.
			get
							{
								UInt32 retObject = new UInt32();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x3, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						// A read needs exactly one value in the reply, otherwise
						// ComLinkSizeOfReturnParametersNotValid is raised.
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						// Unboxing needs the reply to be a boxed UInt32 exactly. A boxed Int32 or
						// other width throws InvalidCastException here.
						retObject = (System.UInt32)oRepData[0];
								return retObject;
							}
			set
							{
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[1];
						// The value is boxed as UInt32 and sent as the single argument of member
						// 0x2.
						oData[0] = value;


						try
						{
							// The reply block of a Set is never inspected, so a write is only
							// confirmed by reading the property back.
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
							}
        }
        
        /// <summary>Property of the "LowPressurePathPressureSensor" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Single LowPressurePathPressureSensor
        {
			get
							{
								Single retObject = new Single();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							// Member id 0x4 matches the Status attribute (1, 4). This property has
							// no SetProperty id, so it is read-only.
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x4, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						// The reply must be a boxed Single. A boxed Double would fail to unbox
						// here even though the value would fit.
						retObject = (System.Single)oRepData[0];
								return retObject;
							}
        }
        
        /// <summary>Property of the "LowPressurePathFlowSensor" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [Obsolete("Use of the flow sensor has been deprecated. This method shall return values fluctuating between [-0.002, 0.002] for backward compatibilty with released software.",false)]
        public Single LowPressurePathFlowSensor
        {
			// The Obsolete attribute has error set to false, so callers only get a compiler
			// warning and the read still goes to the device through member 0x5.
			get
							{
								Single retObject = new Single();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x5, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						// Per the Obsolete text, this value is expected to stay within [-0.002,
						// 0.002]. It is still unboxed as Single like the other sensors.
						retObject = (System.Single)oRepData[0];
								return retObject;
							}
        }
        
        /// <summary>Property of the "HighPressurePathPressureSensor" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Single HighPressurePathPressureSensor
        {
			get
							{
								Single retObject = new Single();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							// Member id 0x6 matches the Status attribute (1, 6) and is read-only.
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x6, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						retObject = (System.Single)oRepData[0];
								return retObject;
							}
        }
        
        /// <summary>Property of the "DifferentialPressureSensor" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Single DifferentialPressureSensor
        {
			get
							{
								Single retObject = new Single();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							// Member id 0x7 matches the Status attribute (1, 7) and is read-only.
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x7, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						retObject = (System.Single)oRepData[0];
								return retObject;
							}
        }
        
        /// <summary>Property of the "InputPressureSensor" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Single InputPressureSensor
        {
			get
							{
								Single retObject = new Single();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							// Member id 0x8 matches the Status attribute (1, 8) and is read-only.
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x8, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						retObject = (System.Single)oRepData[0];
								return retObject;
							}
        }
        
        /// <summary>Property of the "ManifoldBleedValveOpened" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Boolean ManifoldBleedValveOpened
        {
			// Reads go to member 0xa (10) and writes go to 0x9 (9), matching the attributes (1, 10
			// Actor) and (1, 9 SetProperty).
			get
							{
								Boolean retObject = new Boolean();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0xa, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						// The reply must be a boxed Boolean. An integer flag would throw
						// InvalidCastException on unboxing.
						retObject = (System.Boolean)oRepData[0];
								return retObject;
							}
			set
							{
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[1];
						oData[0] = value;


						try
						{
							// The reply block of this Set is discarded, as with every setter in
							// this class.
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x9, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
							}
        }
        
        /// <summary>Property of the "DirectionalValveOpened" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public GlobalObjects.DirectionalValveSettings DirectionalValveOpened
        {
			// Reads use member 0xc (12) and writes use 0xb (11). Unlike the other properties, the
			// value passes through a conversion helper in both directions.
			get
							{
								// HighPressurePath is only an initial value. The converted reply
								// always replaces it before returning.
								GlobalObjects.DirectionalValveSettings retObject = GlobalObjects.DirectionalValveSettings.HighPressurePath;
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0xc, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						// The raw reply is turned into the enum by the conversion helper, not by a
						// direct cast, so the wire value and the enum value need not be the same.
						retObject = GlobalObjects.Utils.ConvertDirectionalValveSettingsToEnumValue((object)oRepData[0]);
								return retObject;
							}
			set
							{
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[1];
						// The enum is converted to its protocol value before sending, which
						// mirrors the conversion applied on read.
						oData[0] = GlobalObjects.Utils.ConvertDirectionalValveSettingsToEnumValue(value);


						try
						{
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0xb, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
							}
        }
        
        /// <summary>Property of the "LowPressureProportionalValve" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Single LowPressureProportionalValve
        {
			// Reads use member 0xe (14) and writes use 0xd (13), per the attributes (1, 14) and
			// (1, 13).
			get
							{
								Single retObject = new Single();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0xe, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						retObject = (System.Single)oRepData[0];
								return retObject;
							}
			set
							{
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[1];
						// The level is sent as a boxed Single. No range check is made here, so any
						// limits are left to the device.
						oData[0] = value;


						try
						{
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0xd, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
							}
        }
        
        /// <summary>Property of the "HighPressureProportionalValve" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 15, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(1, 16, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Single HighPressureProportionalValve
        {
			// Reads use member 0x10 (16) and writes use 0xf (15), per the attributes (1, 16) and
			// (1, 15).
			get
							{
								Single retObject = new Single();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x10, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						retObject = (System.Single)oRepData[0];
								return retObject;
							}
			set
							{
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[1];
						// No range check is made before sending, so the device is the only place
						// limits can be applied.
						oData[0] = value;


						try
						{
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0xf, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
							}
        }
        
        /// <summary>Property of the "ManifoldPressure" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 17, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Single ManifoldPressure
        {
			get
							{
								Single retObject = new Single();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							// Member id 0x11 (17) matches the Status attribute (1, 17) and is
							// read-only.
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x11, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						retObject = (System.Single)oRepData[0];
								return retObject;
							}
        }
        
        /// <summary>Property of the "DirectionalValveOverCurrent" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 18, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Boolean DirectionalValveOverCurrent
        {
			get
							{
								Boolean retObject = new Boolean();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							// Member id 0x12 (18) is a read-only flag.
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x12, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						retObject = (System.Boolean)oRepData[0];
								return retObject;
							}
        }
        
        /// <summary>Property of the "ManifoldBleedValveOverCurrent" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 19, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Boolean ManifoldBleedValveOverCurrent
        {
			get
							{
								Boolean retObject = new Boolean();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							// Member id 0x13 (19) is a read-only flag.
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x13, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						retObject = (System.Boolean)oRepData[0];
								return retObject;
							}
        }
        
        /// <summary>Property of the "HighPressureProportionalValveOverCurrent" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 20, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Boolean HighPressureProportionalValveOverCurrent
        {
			get
							{
								Boolean retObject = new Boolean();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							// Member id 0x14 (20) is a read-only flag.
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x14, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						retObject = (System.Boolean)oRepData[0];
								return retObject;
							}
        }
        
        /// <summary>Property of the "LowPressureProportionalValveOverCurrent" that's on the Downstream businesslogic.</summary>
        [HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Boolean LowPressureProportionalValveOverCurrent
        {
			get
							{
								Boolean retObject = new Boolean();
								if (mComLink == null)
						{
							throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
						}
						
						if (mDstAddress == null)
						{
							throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
						}

						// The return values block. Use a null reference for now.
						object[] oRepData = null;

						// These are the actual arguments to the method
						object[] oData = new object[0];


						try
						{
							// Member id 0x15 (21) is a read-only flag.
							mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x15, ref oData, out oRepData, mSPEMainControllerSystem.SystemTimeout);
						}
						catch (ComLinkException ex)
						{
							mSPEMainControllerSystem.ResolveException(ex);
						}
						if (oRepData.Length != 1)
						{
							throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
						}
						retObject = (System.Boolean)oRepData[0];
								return retObject;
							}
        }
    }
}
