/*
 * Forwards each IFILTER operation to a remote device over a ComLink and returns the reply as typed
 * .NET values. Every method checks that mComLink and mDstAddress are set, packs its arguments into
 * an object array, and calls SendAndReceive with interface byte 1, a fixed method id and either
 * the CommandRequest or the StatusRequest action. The reads then check how many values came back
 * and unbox them. Apart from SetServoRateInterval, each operation has four overloads that differ
 * only in the timeout (SystemTimeout, or the caller's TimeSpan in whole milliseconds) and in
 * whether a warnings HoiResult is returned. The warnings forms pass any warnings through
 * mErrorLookup and may write a log entry. A ComLinkException raised during the exchange is handed
 * to mSPEMainControllerSystem.ResolveException.
 */
using System;
using Quasavel.Components.TransportLayer;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel
{
	namespace SPEMainController
	{
		namespace Service
		{
			namespace IFILTERNamespace
			{
				/// <summary>
				/// A .NET interface equivalent of the interface IFILTER
				/// </summary>
				public interface IFILTER
				{
					/// <summary>
					/// The servo rate interval can be set only through this single overload, which
					/// takes both a timeout and a warnings result, while every other operation here
					/// comes in four overloads.
					/// </summary>
					void SetServoRateInterval(uint interval, TimeSpan timeout, out HoiResult warnings);
					/// <summary>
					/// The four read overloads send the same status request and differ only in
					/// where the timeout comes from and in whether the resolved warnings are handed
					/// back.
					/// </summary>
					uint GetServoRateInterval();
					uint GetServoRateInterval(System.TimeSpan timeout);
					uint GetServoRateInterval(out HoiResult warnings);
					uint GetServoRateInterval(System.TimeSpan timeout, out HoiResult warnings);
					/// <summary>
					/// The gains are sent as three unsigned integers in kp, ki, kd order, and the
					/// four overloads vary in the same two ways as the reads.
					/// </summary>
					void SetPID(uint kp, uint ki, uint kd);
					void SetPID(uint kp, uint ki, uint kd, System.TimeSpan timeout);
					void SetPID(uint kp, uint ki, uint kd, out HoiResult warnings);
					void SetPID(uint kp, uint ki, uint kd, System.TimeSpan timeout, out HoiResult warnings);
					/// <summary>
					/// Reads the three gains back in the order SetPID sends them, and the device
					/// reply must hold exactly three values.
					/// </summary>
					void GetPID(out uint kp, out uint ki, out uint kd);
					void GetPID(out uint kp, out uint ki, out uint kd, System.TimeSpan timeout);
					void GetPID(out uint kp, out uint ki, out uint kd, out HoiResult warnings);
					void GetPID(out uint kp, out uint ki, out uint kd, System.TimeSpan timeout, out HoiResult warnings);
					/// <summary>
					/// Sends a command with no arguments and reads no data from the reply.
					/// </summary>
					void Update();
					void Update(System.TimeSpan timeout);
					void Update(out HoiResult warnings);
					void Update(System.TimeSpan timeout, out HoiResult warnings);
				}
			}

			/// <summary>
			/// .NET HOIServer class which implements interface IFILTER
			/// </summary>
			public partial class CAxisFilter : HoiServer, IFILTERNamespace.IFILTER
			{
				/// <summary>
				/// See <see cref="IFILTER::SetServoRateInterval">IFILTER::SetServoRateInterval</see>
				/// </summary>
				[HoiType((byte)1, (ushort)27, HoiTypeAttribute.HoiMethodType.Command)]
				public void SetServoRateInterval(uint interval, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
				{
					// Cleared first so the caller's variable holds null whenever SendAndReceive
					// supplies no result, including when a guard below throws.
					warnings = null;

					// Both guards run before any packet is built and sit outside the try block, so
					// a missing link or address surfaces as InvalidOperationException and never
					// reaches the ComLinkException handler.
					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					// The destination is the second endpoint of every exchange, and the source
					// address is always taken from mSPEMainControllerSystem.Address.
					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					// One slot for the single argument, because SendAndReceive takes its arguments
					// by position and the interval goes at index 0.
					object[] commandInitValues = new object[1];
					// Filled by SendAndReceive but never read afterwards, since a command here
					// yields no data the method uses.
					object[] returnValues = null;

					// Boxed as uint, so the argument keeps its unsigned type inside the object
					// array.
					commandInitValues[0] = interval;

					try
					{
						// The interface byte 1, the method id 27 and the CommandRequest action must match the
						// HoiType attribute on this method. Changing one without the others
						// addresses a different operation on the device.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,
							(ushort)27,
							ref commandInitValues,
							out returnValues,
							out warnings,
                            (int)timeout.TotalMilliseconds
                            );
                        
                        // Only a non-empty warnings result is resolved, and a null or empty one
                        // goes back to the caller exactly as SendAndReceive produced it.
                        if (warnings != null && warnings.Count > 0)
						{
							// The exception only carries the warnings to mErrorLookup and is never
							// thrown, so warnings alone do not abort the call.
							var exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
							// ResolveError receives the wrapper, and its HoiResult is read back
							// right after.
							mErrorLookup.ResolveError(exception);
							// The caller receives the result as exception.HoiResult reports it
							// after ResolveError, not the raw one from SendAndReceive.
							warnings = exception.HoiResult;
							// A log entry is written only when that result still reports errors or
							// warnings. Semicolons in the message become line breaks, so text
							// separated by semicolons lands on separate lines.
							if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
							{
								mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
							}
						}
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						// Only ComLinkException is handled here, and any other exception type from
						// SendAndReceive or from the warning handling propagates to the caller
						// unchanged.
						mSPEMainControllerSystem.ResolveException(exception);
					}
				}

				/// <summary>
				/// See <see cref="IFILTER::GetServoRateInterval">IFILTER::GetServoRateInterval</see>
				/// </summary>
				[HoiType((byte)1, (ushort)28, HoiTypeAttribute.HoiMethodType.Status)]
				public uint GetServoRateInterval()
				{
					// Starts at zero and is replaced only from a reply that passes the length
					// check below.
					uint interval = (uint)0;
					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					// A status read sends an empty argument array.
					object[] commandInitValues = new object[0];
					object[] responseValues = null;

					try
					{
						// A read uses the StatusRequest action with method id 28, matching the HoiType
						// attribute. This overload uses the system-wide timeout rather than a
						// caller-supplied one.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,
							(ushort)28,
							ref commandInitValues,
							out responseValues,
							mSPEMainControllerSystem.SystemTimeout
							);
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}

					// The reply must carry exactly one value. Any other count is reported as
					// ComLinkSizeOfReturnParametersNotValid so the caller never gets a default or partial interval.
					if (responseValues.Length != 1)
					{
						// The thrown exception carries only the HcResult code, with no reply data
						// attached.
						throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
					}

					// This is an unboxing cast, so the reply element must be a boxed uint. A value
					// boxed as any other type, even a numeric one such as int, throws
					// InvalidCastException.
					interval = (uint)responseValues[0];
					return interval;
				}
			
				/// <summary>
				/// See <see cref="IFILTER::GetServoRateInterval">IFILTER::GetServoRateInterval</see>
				/// </summary>
				[HoiType((byte)1, (ushort)28, HoiTypeAttribute.HoiMethodType.Status)]
				public uint GetServoRateInterval(System.TimeSpan timeout)
				{
					// Same defaults and guards as the read without a timeout.
					uint interval = (uint)0;
					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[0];
					object[] responseValues = null;

					try
					{
						// Same status request as the parameterless read, but it waits for the
						// caller's timeout converted to whole milliseconds. The cast truncates, so
						// 1.5 s becomes 1500 and 2.7 ms becomes 2.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,
							(ushort)28,
							ref commandInitValues,
							out responseValues,
							(int)timeout.TotalMilliseconds
							);
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}

					// The same single-value rule applies as in the read without a timeout.
					if (responseValues.Length != 1)
					{
						throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
					}

					interval = (uint)responseValues[0];
					return interval;
				}
			
				/// <summary>
				/// See <see cref="IFILTER::GetServoRateInterval">IFILTER::GetServoRateInterval</see>
				/// </summary>
				[HoiType((byte)1, (ushort)28, HoiTypeAttribute.HoiMethodType.Status)]
				public uint GetServoRateInterval(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
				{
					// Both the value and the warnings get defaults before any guard can throw.
					uint interval = (uint)0;
					warnings = null;

					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[0];
					object[] responseValues = null;

					try
					{
						// Uses the SendAndReceive form that also returns a warnings result,
						// together with the system-wide timeout.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,
							(ushort)28,
							ref commandInitValues,
							out responseValues,
                            out warnings,
                            mSPEMainControllerSystem.SystemTimeout
                            );
                            
                        // Warnings are resolved and possibly logged before the length check runs,
                        // so a reply whose warnings were logged can still end in the length
                        // exception.
                        if (warnings != null && warnings.Count > 0)
						{
							var exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
							mErrorLookup.ResolveError(exception);
							// The out parameter is overwritten with the resolved result, so when
							// any warnings were present the caller never sees the raw ones.
							warnings = exception.HoiResult;
							if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
							{
								mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
							}
						}
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}

					// A reply with, for example, zero or two values throws here even when
					// SendAndReceive reported no warnings.
					if (responseValues.Length != 1)
					{
						throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
					}

					interval = (uint)responseValues[0];
					return interval;
				}
			
				/// <summary>
				/// See <see cref="IFILTER::GetServoRateInterval">IFILTER::GetServoRateInterval</see>
				/// </summary>
				[HoiType((byte)1, (ushort)28, HoiTypeAttribute.HoiMethodType.Status)]
				public uint GetServoRateInterval(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
				{
					uint interval = (uint)0;
					warnings = null;

					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[0];
					object[] responseValues = null;

					try
					{
						// Combines the caller's timeout, truncated to whole milliseconds, with the
						// warnings-returning call. The millisecond count has to fit in an int,
						// which caps the TimeSpan near 24.8 days.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,
							(ushort)28,
							ref commandInitValues,
							out responseValues,
							out warnings,
                            (int)timeout.TotalMilliseconds
                            );
                            
                        // Same resolve-then-log sequence as in the other warnings forms.
                        if (warnings != null && warnings.Count > 0)
						{
							var exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
							mErrorLookup.ResolveError(exception);
							warnings = exception.HoiResult;
							if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
							{
								mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
							}
						}
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}

					if (responseValues.Length != 1)
					{
						throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
					}

					interval = (uint)responseValues[0];
					return interval;
				}
			
				/// <summary>
				/// See <see cref="IFILTER::SetPID">IFILTER::SetPID</see>
				/// </summary>
				[HoiType((byte)1, (ushort)29, HoiTypeAttribute.HoiMethodType.Command)]
				public void SetPID(uint kp, uint ki, uint kd)
				{
					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					// Three slots, one per gain, in the order the values are assigned below.
					object[] commandInitValues = new object[3];
					object[] returnValues = null;

					// kp, ki and kd fill indexes 0, 1 and 2, and GetPID maps reply indexes 0, 1
					// and 2 back to kp, ki and kd in the same order.
					commandInitValues[0] = kp;
					commandInitValues[1] = ki;
					commandInitValues[2] = kd;

					try
					{
						// This uses the CommandRequest action with method id 29, matching the attribute, and
						// the system-wide timeout. No warnings are returned, so any device
						// warnings are not resolved or logged in this overload.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,
							(ushort)29,
							ref commandInitValues,
							out returnValues,
							mSPEMainControllerSystem.SystemTimeout
							);
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}
				}

				/// <summary>
				/// See <see cref="IFILTER::SetPID">IFILTER::SetPID</see>
				/// </summary>
				[HoiType((byte)1, (ushort)29, HoiTypeAttribute.HoiMethodType.Command)]
				public void SetPID(uint kp, uint ki, uint kd, System.TimeSpan timeout)
				{
					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[3];
					object[] returnValues = null;

					commandInitValues[0] = kp;
					commandInitValues[1] = ki;
					commandInitValues[2] = kd;

					try
					{
						// Differs from the previous overload only in using the caller's timeout,
						// truncated to whole milliseconds.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,
							(ushort)29,
							ref commandInitValues,
							out returnValues,
							(int)timeout.TotalMilliseconds
							);
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}
				}

				/// <summary>
				/// See <see cref="IFILTER::SetPID">IFILTER::SetPID</see>
				/// </summary>
				[HoiType((byte)1, (ushort)29, HoiTypeAttribute.HoiMethodType.Command)]
				public void SetPID(uint kp, uint ki, uint kd, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
				{
					// Cleared before the guards, so the caller's variable holds null if either
					// guard throws.
					warnings = null;

					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[3];
					object[] returnValues = null;

					commandInitValues[0] = kp;
					commandInitValues[1] = ki;
					commandInitValues[2] = kd;

					try
					{
						// Uses the warnings-returning call with SystemTimeout. returnValues is
						// filled but never read, because a gain write yields no data here.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,
							(ushort)29,
							ref commandInitValues,
							out returnValues,
                            out warnings,
                            mSPEMainControllerSystem.SystemTimeout
                            );
                            
                        // A null or empty result skips resolution and is returned unchanged, while
                        // a non-empty one is replaced by the resolved result below.
                        if (warnings != null && warnings.Count > 0)
						{
							var exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
							mErrorLookup.ResolveError(exception);
							warnings = exception.HoiResult;
							if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
							{
								mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
							}
						}
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}
				}

				/// <summary>
				/// See <see cref="IFILTER::SetPID">IFILTER::SetPID</see>
				/// </summary>
				[HoiType((byte)1, (ushort)29, HoiTypeAttribute.HoiMethodType.Command)]
				public void SetPID(uint kp, uint ki, uint kd, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
				{
					warnings = null;

					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[3];
					object[] returnValues = null;

					commandInitValues[0] = kp;
					commandInitValues[1] = ki;
					commandInitValues[2] = kd;

					try
					{
						// Takes both the caller's timeout and the returned warnings, the fullest
						// form of the gain write.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,
							(ushort)29,
							ref commandInitValues,
							out returnValues,
							out warnings,
                            (int)timeout.TotalMilliseconds
                            );
                            
                        if (warnings != null && warnings.Count > 0)
						{
							var exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
							mErrorLookup.ResolveError(exception);
							warnings = exception.HoiResult;
							if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
							{
								mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
							}
						}
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}
				}

				/// <summary>
				/// See <see cref="IFILTER::GetPID">IFILTER::GetPID</see>
				/// </summary>
				[HoiType((byte)1, (ushort)30, HoiTypeAttribute.HoiMethodType.Status)]
				public void GetPID(out uint kp, out uint ki, out uint kd)
				{
					// All three gains start at zero and are overwritten only after the reply
					// passes the three-value check, so no gain is ever taken from a short reply.
					kp = (uint)0;
					ki = (uint)0;
					kd = (uint)0;
					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[0];
					object[] responseValues = null;

					try
					{
						// A read uses the StatusRequest action with method id 30 and sends no arguments.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,
							(ushort)30,
							ref commandInitValues,
							out responseValues,
							mSPEMainControllerSystem.SystemTimeout
							);
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}

					// For example, a reply of {10u, 2u} has length 2 and throws here, while {10u,
					// 2u, 1u} sets kp = 10, ki = 2 and kd = 1.
					if (responseValues.Length != 3)
					{
						throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
					}

					// Each element is unboxed separately, so a wrong boxed type in a later slot
					// throws InvalidCastException after the earlier gains have already been
					// assigned.
					kp = (uint)responseValues[0];
					ki = (uint)responseValues[1];
					kd = (uint)responseValues[2];
				}
			
				/// <summary>
				/// See <see cref="IFILTER::GetPID">IFILTER::GetPID</see>
				/// </summary>
				[HoiType((byte)1, (ushort)30, HoiTypeAttribute.HoiMethodType.Status)]
				public void GetPID(out uint kp, out uint ki, out uint kd, System.TimeSpan timeout)
				{
					kp = (uint)0;
					ki = (uint)0;
					kd = (uint)0;
					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[0];
					object[] responseValues = null;

					try
					{
						// Same request as the previous overload, but it waits for the caller's
						// timeout in whole milliseconds.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,
							(ushort)30,
							ref commandInitValues,
							out responseValues,
							(int)timeout.TotalMilliseconds
							);
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}

					// The same three-value rule applies as in the other gain reads.
					if (responseValues.Length != 3)
					{
						throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
					}

					kp = (uint)responseValues[0];
					ki = (uint)responseValues[1];
					kd = (uint)responseValues[2];
				}
			
				/// <summary>
				/// See <see cref="IFILTER::GetPID">IFILTER::GetPID</see>
				/// </summary>
				[HoiType((byte)1, (ushort)30, HoiTypeAttribute.HoiMethodType.Status)]
				public void GetPID(out uint kp, out uint ki, out uint kd, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
				{
					kp = (uint)0;
					ki = (uint)0;
					kd = (uint)0;
					// Cleared together with the gains, so every out parameter is assigned before
					// the first guard.
					warnings = null;

					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[0];
					object[] responseValues = null;

					try
					{
						// System-wide timeout with the warnings-returning call.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,
							(ushort)30,
							ref commandInitValues,
							out responseValues,
                            out warnings,
                            mSPEMainControllerSystem.SystemTimeout
                            );
                            
                        // Resolution and logging happen inside the try block, so a
                        // ComLinkException raised by ResolveError or InsertLogEntry also reaches
                        // the handler below.
                        if (warnings != null && warnings.Count > 0)
						{
							var exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
							mErrorLookup.ResolveError(exception);
							warnings = exception.HoiResult;
							if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
							{
								mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
							}
						}
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}

					// Runs after the warnings are handled, so a single reply can be both logged
					// and rejected.
					if (responseValues.Length != 3)
					{
						throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
					}

					kp = (uint)responseValues[0];
					ki = (uint)responseValues[1];
					kd = (uint)responseValues[2];
				}
			
				/// <summary>
				/// See <see cref="IFILTER::GetPID">IFILTER::GetPID</see>
				/// </summary>
				[HoiType((byte)1, (ushort)30, HoiTypeAttribute.HoiMethodType.Status)]
				public void GetPID(out uint kp, out uint ki, out uint kd, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
				{
					kp = (uint)0;
					ki = (uint)0;
					kd = (uint)0;
					warnings = null;

					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[0];
					object[] responseValues = null;

					try
					{
						// Takes both the caller's timeout and the returned warnings, the fullest
						// form of the gain read.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest,
							(ushort)30,
							ref commandInitValues,
							out responseValues,
							out warnings,
                            (int)timeout.TotalMilliseconds
                            );
                            
                        if (warnings != null && warnings.Count > 0)
						{
							var exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
							mErrorLookup.ResolveError(exception);
							warnings = exception.HoiResult;
							if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
							{
								mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
							}
						}
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}

					// Exactly three gain values are required; otherwise ComLinkSizeOfReturnParametersNotValid is
					// thrown.
					if (responseValues.Length != 3)
					{
						throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
					}

					// Indexes 0, 1 and 2 map to kp, ki and kd, matching the order SetPID packs
					// them.
					kp = (uint)responseValues[0];
					ki = (uint)responseValues[1];
					kd = (uint)responseValues[2];
				}
			
				/// <summary>
				/// See <see cref="IFILTER::Update">IFILTER::Update</see>
				/// </summary>
				[HoiType((byte)1, (ushort)31, HoiTypeAttribute.HoiMethodType.Command)]
				public void Update()
				{
					// Same two guards as every other method here, and no state changes before both
					// pass.
					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[0];
					object[] returnValues = null;

					try
					{
						// This uses the CommandRequest action with method id 31 and returns no data, so
						// returnValues is not inspected.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,
							(ushort)31,
							ref commandInitValues,
							out returnValues,
							mSPEMainControllerSystem.SystemTimeout
							);
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}
				}

				/// <summary>
				/// See <see cref="IFILTER::Update">IFILTER::Update</see>
				/// </summary>
				[HoiType((byte)1, (ushort)31, HoiTypeAttribute.HoiMethodType.Command)]
				public void Update(System.TimeSpan timeout)
				{
					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[0];
					object[] returnValues = null;

					try
					{
						// Uses the caller's timeout in whole milliseconds and returns no warnings.
						// A TimeSpan under one millisecond, such as 0.4 ms, truncates to 0.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,
							(ushort)31,
							ref commandInitValues,
							out returnValues,
							(int)timeout.TotalMilliseconds
							);
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}
				}

				/// <summary>
				/// See <see cref="IFILTER::Update">IFILTER::Update</see>
				/// </summary>
				[HoiType((byte)1, (ushort)31, HoiTypeAttribute.HoiMethodType.Command)]
				public void Update(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
				{
					// Cleared first so the caller's variable is null whenever SendAndReceive
					// supplies no result.
					warnings = null;

					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[0];
					object[] returnValues = null;

					try
					{
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,
							(ushort)31,
							ref commandInitValues,
							out returnValues,
                            out warnings,
                            mSPEMainControllerSystem.SystemTimeout
                            );
                            
                        // Only non-empty warnings reach ResolveError, and the caller gets back the
                        // resolved result rather than the raw one.
                        if (warnings != null && warnings.Count > 0)
						{
							var exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
							mErrorLookup.ResolveError(exception);
							warnings = exception.HoiResult;
							if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
							{
								mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
							}
						}
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						mSPEMainControllerSystem.ResolveException(exception);
					}
				}

				/// <summary>
				/// See <see cref="IFILTER::Update">IFILTER::Update</see>
				/// </summary>
				[HoiType((byte)1, (ushort)31, HoiTypeAttribute.HoiMethodType.Command)]
				public void Update(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
				{
					warnings = null;

					if (mComLink == null)
					{
						throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					}

					if (mDstAddress == null)
					{
						throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
					}

					object[] commandInitValues = new object[0];
					object[] returnValues = null;

					try
					{
						// Takes both the caller's timeout and the returned warnings, the fullest
						// form of Update.
						mComLink.SendAndReceive(
							mSPEMainControllerSystem.Address,
							mDstAddress,
							(byte)1,
							Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,
							(ushort)31,
							ref commandInitValues,
							out returnValues,
							out warnings,
                            (int)timeout.TotalMilliseconds
                            );
                            
                        // A log entry is written only if the resolved result still reports errors
                        // or warnings, with semicolons turned into line breaks.
                        if (warnings != null && warnings.Count > 0)
						{
							var exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
							mErrorLookup.ResolveError(exception);
							warnings = exception.HoiResult;
							if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
							{
								mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
							}
						}
					}
					catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
					{
						// As in every method here, only a ComLinkException from the exchange or
						// from the warning handling is routed to ResolveException.
						mSPEMainControllerSystem.ResolveException(exception);
					}
				}

			}
		}
	}
}
