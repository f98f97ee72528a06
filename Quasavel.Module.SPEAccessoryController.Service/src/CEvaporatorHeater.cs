/*
 * Exposes the evaporator heater's three remote commands to COM clients, and turns each call into
 * one request-and-reply exchange with the heater's HARP address. Each command comes in four
 * overloads: with the system-wide timeout or a caller TimeSpan, and with or without an out
 * HoiResult carrying device warnings. Every overload checks the link and the destination, packs
 * its arguments into an object array, and calls SendAndReceive with the owning system's address as
 * the source. A ComLinkException from the exchange is handed to that system's ResolveException.
 * The warnings overloads also pass returned results through the error lookup and the ComLink log,
 * and the Status overloads decode a single structure from the reply.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Service {
	/// <summary>
	/// COM-visible driver for the evaporator heater. Each public method sends one CommandRequest
	/// over the ComLink. The second HoiType argument (1 Enable, 2 Disable, 3 Status) matches the
	/// method number passed to SendAndReceive, so the two must be changed together. Every overload
	/// throws InvalidOperationException before sending anything if the ComLink or the destination
	/// address is null.
	/// </summary>
	[Guid("89C31B7D-6A5F-4F87-8A5A-A8B1EFAC7F4B")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class CEvaporatorHeater : HoiServer, IHeaterNamespace.IHeater {
		/// <summary>
		/// The class is not partial and declares no fields, so mComLink, mDstAddress, mErrorLookup
		/// and mSPEAccessoryControllerSystem, used below, belong to HoiServer, which receives every
		/// constructor argument.
		/// </summary>
		internal CEvaporatorHeater(SPEAccessoryControllerSystem sPEAccessoryControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base (sPEAccessoryControllerSystem, comLink,addressTable,errorLookup,objectName,address) { // Base constructor
		}

		/// <summary>
		/// Waits for SystemTimeout from the owning system. In every method of this class, the first
		/// HoiType value and the third SendAndReceive argument are both 1.
		/// </summary>
		[HoiType(1,1,HoiTypeAttribute.HoiMethodType.Command)]
		public void Enable(Single targetTemperature) {
			// The ComLink check runs first, so when both the link and the destination are missing,
			// the caller sees the ComLink message.
			if (this.mComLink == null) 
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			} else if (this.mDstAddress == null) {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            } else {
                // The temperature travels as the only element of the request. Because the array is
                // passed by ref, each call builds its own.
                Object[] inputPacket = new Object[]{targetTemperature}; 
                Object[] outputPacket = null;
				try {
					// The source is the owning system's address and the destination is this
					// heater's. Method number 1 selects Enable.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputPacket, out outputPacket, this.mSPEAccessoryControllerSystem.SystemTimeout);
				} catch(ComLinkException exception) {
					// A transport failure goes to the owning system instead of propagating from
					// here, and Enable then returns.
					this.mSPEAccessoryControllerSystem.ResolveException(exception);	
					return;
				}
			}
		}
            
		/// <summary>
		/// Sends the same request as the first Enable, but the wait comes from the caller's
		/// TimeSpan instead of SystemTimeout.
		/// </summary>
		[HoiType(1,1,HoiTypeAttribute.HoiMethodType.Command)]
			public void Enable(Single targetTemperature, TimeSpan timeout) {
			if (this.mComLink == null) 
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			} else if (this.mDstAddress == null) {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            } else {
                Object[] inputPacket = new Object[]{targetTemperature}; 
                Object[] outputPacket = null;
				try {
					// The span is truncated to whole milliseconds: TimeSpan.FromSeconds(2.5) is
					// sent as 2500, and 0.9 ms is sent as 0. Spans above int.MaxValue
					// milliseconds, about 24.8 days, do not fit the int parameter.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputPacket, out outputPacket, (int)timeout.TotalMilliseconds);
				} catch(ComLinkException exception) {
					this.mSPEAccessoryControllerSystem.ResolveException(exception);	
					return;
				}
			}
		}
            
		/// <summary>
		/// Uses the default timeout and also reports the device's results through warnings.
		/// </summary>
		[HoiType(1,1,HoiTypeAttribute.HoiMethodType.Command)]
			public void Enable(Single targetTemperature, out HoiResult warnings) {
			// Assigning first keeps warnings definitely assigned on the early return in the catch
			// block, where the out argument of SendAndReceive may not have been set.
			warnings = null;
			if (this.mComLink == null) 
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			} else if (this.mDstAddress == null) {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            } else {
                Object[] inputPacket = new Object[]{targetTemperature}; 
                Object[] outputPacket = null;
				try {
					// This SendAndReceive overload also returns the device's HoiResult through out
					// warnings.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputPacket, out outputPacket, out warnings, this.mSPEAccessoryControllerSystem.SystemTimeout);
					// A null or empty result skips the lookup and logging. warnings then keeps
					// exactly what SendAndReceive returned.
					if (warnings != null && warnings.Count > 0) {
						// Wrapping the results in a ComLinkException lets the same error lookup
						// used for failures resolve them. Nothing is thrown here.
						ComLinkException comLinkWarnings = new ComLinkException(warnings);
						this.mErrorLookup.ResolveError(comLinkWarnings);
						// The caller gets the HoiResult held by the wrapper after ResolveError,
						// not the raw object from the reply.
						warnings = comLinkWarnings.HoiResult;
						if (comLinkWarnings.HoiResult.ErrorsExist || comLinkWarnings.HoiResult.WarningsExist) 
                        {
                            // Only results flagged as errors or warnings are logged. Semicolons
                            // become line breaks, so a message "A;B" is logged as two lines.
                            this.mComLink.InsertLogEntry(comLinkWarnings.Message.Replace(';','\n'));
						}
				    }
				} catch(ComLinkException exception) {
					// If the exception came from ResolveError or InsertLogEntry rather than from
					// the exchange, warnings already holds the value assigned before that point.
					this.mSPEAccessoryControllerSystem.ResolveException(exception);	
					return;
				}
			}
		}
            
		/// <summary>
		/// Combines the caller's timeout with the warning handling of the previous overload.
		/// </summary>
		[HoiType(1,1,HoiTypeAttribute.HoiMethodType.Command)]
			public void Enable(Single targetTemperature, TimeSpan timeout, out HoiResult warnings) {
			warnings = null;
			if (this.mComLink == null) 
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			} else if (this.mDstAddress == null) {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            } else {
                Object[] inputPacket = new Object[]{targetTemperature}; 
                Object[] outputPacket = null;
				try {
					// Truncates to whole milliseconds, as the TimeSpan Enable overload does, so
					// 250.6 ms is sent as 250.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputPacket, out outputPacket, out warnings, (int)timeout.TotalMilliseconds);
					if (warnings != null && warnings.Count > 0) {
						ComLinkException comLinkWarnings = new ComLinkException(warnings);
						this.mErrorLookup.ResolveError(comLinkWarnings);
						warnings = comLinkWarnings.HoiResult;
						// Results that ResolveError marks as neither errors nor warnings are
						// returned to the caller but not logged.
						if (comLinkWarnings.HoiResult.ErrorsExist || comLinkWarnings.HoiResult.WarningsExist) 
                        {
                            this.mComLink.InsertLogEntry(comLinkWarnings.Message.Replace(';','\n'));
						}
				    }
				} catch(ComLinkException exception) {
					// Exchange failures are resolved by the owning system, and the method returns.
					this.mSPEAccessoryControllerSystem.ResolveException(exception);	
					return;
				}
			}
		}
            
		/// <summary>
		/// Method number 2 takes no device arguments.
		/// </summary>
		[HoiType(1,2,HoiTypeAttribute.HoiMethodType.Command)]
		public void Disable() {
			if (this.mComLink == null) 
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			} else if (this.mDstAddress == null) {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            } else {
                // An empty array, not null, is sent, because Disable passes no values.
                Object[] inputPacket = new Object[]{}; 
                Object[] outputPacket = null;
				try {
					// Differs from the first Enable only in the method number 2 and the empty
					// argument list.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputPacket, out outputPacket, this.mSPEAccessoryControllerSystem.SystemTimeout);
				} catch(ComLinkException exception) {
					this.mSPEAccessoryControllerSystem.ResolveException(exception);	
					return;
				}
			}
		}
            
		/// <summary>
		/// Same Disable request, bounded by the caller's TimeSpan.
		/// </summary>
		[HoiType(1,2,HoiTypeAttribute.HoiMethodType.Command)]
			public void Disable(TimeSpan timeout) {
			if (this.mComLink == null) 
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			} else if (this.mDstAddress == null) {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            } else {
                Object[] inputPacket = new Object[]{}; 
                Object[] outputPacket = null;
				try {
					// TimeSpan.FromMilliseconds(1500.7) is sent as 1500.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputPacket, out outputPacket, (int)timeout.TotalMilliseconds);
				} catch(ComLinkException exception) {
					this.mSPEAccessoryControllerSystem.ResolveException(exception);	
					// Disable returns nothing, so after resolution there is no value to produce.
					return;
				}
			}
		}
            
		/// <summary>
		/// Disable with the default timeout, which also reports the device's results.
		/// </summary>
		[HoiType(1,2,HoiTypeAttribute.HoiMethodType.Command)]
			public void Disable(out HoiResult warnings) {
			// Needed for definite assignment on the return in the catch block, as in the Enable
			// warnings overloads.
			warnings = null;
			if (this.mComLink == null) 
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			} else if (this.mDstAddress == null) {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            } else {
                Object[] inputPacket = new Object[]{}; 
                Object[] outputPacket = null;
				try {
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputPacket, out outputPacket, out warnings, this.mSPEAccessoryControllerSystem.SystemTimeout);
					if (warnings != null && warnings.Count > 0) {
						ComLinkException comLinkWarnings = new ComLinkException(warnings);
						// The lookup may change the flags checked below, so it runs before the
						// logging decision.
						this.mErrorLookup.ResolveError(comLinkWarnings);
						warnings = comLinkWarnings.HoiResult;
						if (comLinkWarnings.HoiResult.ErrorsExist || comLinkWarnings.HoiResult.WarningsExist) 
                        {
                            this.mComLink.InsertLogEntry(comLinkWarnings.Message.Replace(';','\n'));
						}
				    }
				} catch(ComLinkException exception) {
					// Resolution here matches the other Disable overloads.
					this.mSPEAccessoryControllerSystem.ResolveException(exception);	
					return;
				}
			}
		}
            
		/// <summary>
		/// Disable with both the caller's timeout and warning reporting.
		/// </summary>
		[HoiType(1,2,HoiTypeAttribute.HoiMethodType.Command)]
			public void Disable(TimeSpan timeout, out HoiResult warnings) {
			warnings = null;
			if (this.mComLink == null) 
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			} else if (this.mDstAddress == null) {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            } else {
                Object[] inputPacket = new Object[]{}; 
                Object[] outputPacket = null;
				try {
					// Method number 2, a truncated millisecond timeout, and warnings returned
					// through the out parameter.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputPacket, out outputPacket, out warnings, (int)timeout.TotalMilliseconds);
					if (warnings != null && warnings.Count > 0) {
						ComLinkException comLinkWarnings = new ComLinkException(warnings);
						this.mErrorLookup.ResolveError(comLinkWarnings);
						warnings = comLinkWarnings.HoiResult;
						if (comLinkWarnings.HoiResult.ErrorsExist || comLinkWarnings.HoiResult.WarningsExist) 
                        {
                            // Multi-entry messages are split onto separate log lines at each
                            // semicolon.
                            this.mComLink.InsertLogEntry(comLinkWarnings.Message.Replace(';','\n'));
						}
				    }
				} catch(ComLinkException exception) {
					this.mSPEAccessoryControllerSystem.ResolveException(exception);	
					return;
				}
			}
		}
            
		/// <summary>
		/// Method number 3 returns the heater status. The device receives clearOnRead as its only
		/// argument.
		/// </summary>
		[HoiType(1,3,HoiTypeAttribute.HoiMethodType.Command)]
		public IHeaterNamespace.HeatingStatus Status(bool clearOnRead) {
			IHeaterNamespace.HeatingStatus _rc = new IHeaterNamespace.HeatingStatus();
			if (this.mComLink == null) 
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			} else if (this.mDstAddress == null) {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            } else {
                // clearOnRead travels boxed as a bool in a one-element request.
                Object[] inputPacket = new Object[]{clearOnRead}; 
                Object[] outputPacket = null;
				try {
					// Uses SystemTimeout, like the other default-timeout overloads.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputPacket, out outputPacket, this.mSPEAccessoryControllerSystem.SystemTimeout);
				} catch(ComLinkException exception) {
					this.mSPEAccessoryControllerSystem.ResolveException(exception);	
				}
				// The reply must hold exactly one element. An empty reply, or one with two or more
				// elements, throws ComLinkException with ComLinkSizeOfReturnParametersNotValid
				// instead of returning a status.
				if (outputPacket.Length != 1) {
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				} else {
					// The single element is cast to StructureWrapper, so a reply element of any
					// other type throws InvalidCastException. Utils converts the wrapper into the
					// HeatingStatus that is returned.
					_rc = IHeaterNamespace.Utils.ConvertProtocolStructToHeatingStatusStruct((StructureWrapper)outputPacket[0]);
                    return _rc;
                }
			}
		}
            
		/// <summary>
		/// Status with the caller's TimeSpan in place of SystemTimeout.
		/// </summary>
		[HoiType(1,3,HoiTypeAttribute.HoiMethodType.Command)]
			public IHeaterNamespace.HeatingStatus Status(bool clearOnRead, TimeSpan timeout) {
			IHeaterNamespace.HeatingStatus _rc = new IHeaterNamespace.HeatingStatus();
			if (this.mComLink == null) 
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			} else if (this.mDstAddress == null) {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            } else {
                Object[] inputPacket = new Object[]{clearOnRead}; 
                Object[] outputPacket = null;
				try {
					// The wait is truncated to whole milliseconds: TimeSpan.FromSeconds(1) is sent
					// as 1000.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputPacket, out outputPacket, (int)timeout.TotalMilliseconds);
				} catch(ComLinkException exception) {
					this.mSPEAccessoryControllerSystem.ResolveException(exception);	
				}
				// The same one-element rule applies: a two-element reply throws ComLinkException.
				if (outputPacket.Length != 1) {
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				} else {
					// The conversion goes through the same Utils helper as every Status overload,
					// so every overload returns an identical shape.
					_rc = IHeaterNamespace.Utils.ConvertProtocolStructToHeatingStatusStruct((StructureWrapper)outputPacket[0]);
                    return _rc;
                }
			}
		}
            
		/// <summary>
		/// Status with the default timeout, which also reports the device's results through
		/// warnings.
		/// </summary>
		[HoiType(1,3,HoiTypeAttribute.HoiMethodType.Command)]
			public IHeaterNamespace.HeatingStatus Status(bool clearOnRead, out HoiResult warnings) {
			IHeaterNamespace.HeatingStatus _rc = new IHeaterNamespace.HeatingStatus();
			// warnings is assigned before the checks so the out parameter has a value whichever
			// path the method takes.
			warnings = null;
			if (this.mComLink == null) 
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			} else if (this.mDstAddress == null) {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            } else {
                Object[] inputPacket = new Object[]{clearOnRead}; 
                Object[] outputPacket = null;
				try {
					// Besides the reply structure, this overload returns the device's results
					// through out warnings.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputPacket, out outputPacket, out warnings, this.mSPEAccessoryControllerSystem.SystemTimeout);
					if (warnings != null && warnings.Count > 0) {
						ComLinkException comLinkWarnings = new ComLinkException(warnings);
						this.mErrorLookup.ResolveError(comLinkWarnings);
						// The caller sees the HoiResult as left by the error lookup.
						warnings = comLinkWarnings.HoiResult;
						if (comLinkWarnings.HoiResult.ErrorsExist || comLinkWarnings.HoiResult.WarningsExist) 
                        {
                            this.mComLink.InsertLogEntry(comLinkWarnings.Message.Replace(';','\n'));
						}
				    }
				} catch(ComLinkException exception) {
					this.mSPEAccessoryControllerSystem.ResolveException(exception);	
				}
				// The results are processed before the size check, so a malformed reply is logged
				// before ComLinkException is thrown.
				if (outputPacket.Length != 1) {
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				} else {
					// The status decoded here is independent of warnings: a reply can carry a
					// valid status and warnings together.
					_rc = IHeaterNamespace.Utils.ConvertProtocolStructToHeatingStatusStruct((StructureWrapper)outputPacket[0]);
                    return _rc;
                }
			}
		}
            
		/// <summary>
		/// Status with both the caller's timeout and warning reporting, the most general of the
		/// twelve methods.
		/// </summary>
		[HoiType(1,3,HoiTypeAttribute.HoiMethodType.Command)]
			public IHeaterNamespace.HeatingStatus Status(bool clearOnRead, TimeSpan timeout, out HoiResult warnings) {
			IHeaterNamespace.HeatingStatus _rc = new IHeaterNamespace.HeatingStatus();
			warnings = null;
			if (this.mComLink == null) 
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			} else if (this.mDstAddress == null) {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            } else {
                Object[] inputPacket = new Object[]{clearOnRead}; 
                Object[] outputPacket = null;
				try {
					// Combines method number 3, the clearOnRead argument, warnings, and the
					// truncated millisecond timeout.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputPacket, out outputPacket, out warnings, (int)timeout.TotalMilliseconds);
					if (warnings != null && warnings.Count > 0) {
						ComLinkException comLinkWarnings = new ComLinkException(warnings);
						this.mErrorLookup.ResolveError(comLinkWarnings);
						// Any logging below uses this resolved result, not the raw one from the
						// reply.
						warnings = comLinkWarnings.HoiResult;
						if (comLinkWarnings.HoiResult.ErrorsExist || comLinkWarnings.HoiResult.WarningsExist) 
                        {
                            this.mComLink.InsertLogEntry(comLinkWarnings.Message.Replace(';','\n'));
						}
				    }
				} catch(ComLinkException exception) {
					this.mSPEAccessoryControllerSystem.ResolveException(exception);	
				}
				// Exactly one element is required, as in every Status overload.
				if (outputPacket.Length != 1) {
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				} else {
					_rc = IHeaterNamespace.Utils.ConvertProtocolStructToHeatingStatusStruct((StructureWrapper)outputPacket[0]);
                    // The returned status comes from the single StructureWrapper of the reply.
                    return _rc;
                }
			}
		}
            
    }
}
