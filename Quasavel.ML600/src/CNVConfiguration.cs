/*
 * Exposes one instrument configuration object as blocking request and reply calls over a shared
 * ComLink, and hands out four child configuration objects that the constructor builds. Every
 * public method follows the same path: it checks mComLink and mAddress, packs its arguments into
 * an object array, and calls SendAndReceive with object 1, an action and a method id. Where the
 * operation returns a value, it then checks for exactly one returned value and unboxes it.
 * Transport failures caught as ComLinkException go to ML600System.ResolveException. The warnings
 * overloads also resolve non-fatal results through mErrorLookup and write them to the ComLink log.
 * The ComLink, address and error lookup held by the base class are the only state the calls share.
 */
using System;
using System.Runtime.InteropServices;

using Quasavel.ML600.INVConfigurationNamespace;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

using ComLink = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink;

namespace Quasavel.ML600
{
	/// <summary>
	/// COM-visible wrapper for the configuration object at object index 1 of the instrument at
	/// mAddress. Each public operation comes in four overloads: the default
	/// ML600System.mSystemTimeout, an explicit TimeSpan, and both of these with an out parameter
	/// for warnings. All four overloads of an operation send the same action and method id, and
	/// those must match the operation's HoiType attribute.
	/// </summary>
	[Guid("53C0B595-37DE-4B86-86C7-8720416398AE")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class CNVConfiguration : HoiServer, INVConfiguration
	{
		/// <summary>
		/// Button mapping child, assigned only in the constructor and returned by the
		/// NVButtonMappingConfiguration property.
		/// </summary>
		private CNVButtonMappingConfiguration mNVButtonMappingConfiguration;
		/// <summary>
		/// Left pump child, assigned only in the constructor and returned by the
		/// NVLeftPumpConfiguration property.
		/// </summary>
		private CNVPumpConfiguration mNVLeftPumpConfiguration;
		/// <summary>
		/// Right pump child. It is the same type as the left one, and only its object name differs.
		/// </summary>
		private CNVPumpConfiguration mNVRightPumpConfiguration;
		/// <summary>
		/// Poe child, assigned only in the constructor and returned by the NVPoeConfiguration
		/// property.
		/// </summary>
		private CNVPoeConfiguration mNVPoeConfiguration;
		/// <summary>
		/// The four child objects share this object's ComLink, tables and HARP address. They differ
		/// only by object name, which is built as "&lt;this name&gt;.&lt;child name&gt;". For
		/// example, "Pump.NVConfiguration" gives "Pump.NVConfiguration.NVLeftPumpConfiguration".
		/// </summary>
		internal CNVConfiguration(ComLink comLink,  HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
			: base(comLink, addressTable, errorLookup, objectName, address)
		{
			// Reused for each child. String.Format returns a new string each time, so reassigning
			// tmpName does not change the names the earlier children already received.
			string tmpName = null;

			// mComLink and mObjectName are read here, so the base constructor must already have
			// stored them. The children therefore receive the base's ComLink, not the raw comLink
			// argument.
			tmpName = String.Format("{0}.{1}",mObjectName,"NVButtonMappingConfiguration");
			// The children are created in a fixed order: button mapping, left pump, right pump,
			// Poe. If one of these constructors throws, this object is never returned and the
			// children made before it are unreachable. Unlike the ComLink, the address passed on
			// is the raw address argument, not mAddress.
			this.mNVButtonMappingConfiguration = new CNVButtonMappingConfiguration(mComLink, addressTable, errorLookup, tmpName, address);
			tmpName = String.Format("{0}.{1}",mObjectName,"NVLeftPumpConfiguration");
			// The left and right pump objects are the same type. Only the name suffix tells them
			// apart, so swapping the two names swaps the sides seen by callers.
			this.mNVLeftPumpConfiguration = new CNVPumpConfiguration(mComLink, addressTable, errorLookup, tmpName, address);
			// Same pattern as the left pump, with the NVRightPumpConfiguration suffix.
			tmpName = String.Format("{0}.{1}",mObjectName,"NVRightPumpConfiguration");
			// Receives the same address argument as the left pump. Both pump objects therefore
			// talk to the same instrument and differ only by name.
			this.mNVRightPumpConfiguration = new CNVPumpConfiguration(mComLink, addressTable, errorLookup, tmpName, address);
			// The last child name. Its suffix is NVPoeConfiguration.
			tmpName = String.Format("{0}.{1}",mObjectName,"NVPoeConfiguration");
			// Once this returns, all four fields are non-null, so the properties below never
			// return null for an object built here.
			this.mNVPoeConfiguration = new CNVPoeConfiguration(mComLink, addressTable, errorLookup, tmpName, address);
		}

		/// <summary>
		/// Operation id 1, Command. It is sent as CommandRequest, which every Command operation in this
		/// class uses.
		/// </summary>
		[HoiType((byte)1, (ushort)(1), HoiType.HoiMethodType.Command)]
		public void SavePumpsConfiguration(  )
		{
				// The two null checks run before any request is built. A missing ComLink or
				// address therefore reaches the caller as a plain NullReferenceException and is
				// never passed to ML600System.ResolveException.
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				// The address is checked second. If both are null, the caller sees only the
				// ComLink message.
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				// Save takes no arguments, so an empty parameter array is sent.
				object[] hoiParams = new object[]
				{
					};
				// Passed by ref so that SendAndReceive can replace it with the reply array. This
				// operation never reads it afterwards.
				object[] hoiReturns = null;
				// Only the send sits inside the try. The null checks above and any code after the
				// catch are outside it.
				try
				{
					// The action and method id here must stay equal to the HoiType attribute
					// above. Otherwise the request reaches a different operation on the
					// instrument.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref hoiParams, ref hoiReturns, ML600System.mSystemTimeout);
				}
				catch(ComLinkException exc)
				{
					// Transport failures are passed to ML600System.ResolveException instead of
					// being rethrown here. That is where they are translated for the caller.
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// (int)timeout.TotalMilliseconds truncates toward zero, so 1.9 ms becomes 1 ms and
		/// anything below 1 ms becomes 0. A TimeSpan beyond int range does not convert to a
		/// meaningful timeout.
		/// </summary>
		[HoiType((byte)1, (ushort)(1), HoiType.HoiMethodType.Command)]
		public void SavePumpsConfiguration( TimeSpan timeout )
		{
				// Same checks and order as the parameterless overload. Only the source of the
				// timeout differs.
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				// Empty, as in every Save overload, because the operation has no inputs.
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// For example, TimeSpan.FromSeconds(2.5) has 2500 TotalMilliseconds and is
					// sent as a 2500 ms timeout. TimeSpan.Zero is sent as 0.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref hoiParams, ref hoiReturns, (int)timeout.TotalMilliseconds);
				}
				catch(ComLinkException exc)
				{
					// Same error routing as the default-timeout overload. ComLinkException is the
					// only exception type caught here.
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// The out value is set to null first because C# requires every out parameter to be
		/// assigned on all paths, including the throws below.
		/// </summary>
		[HoiType((byte)1, (ushort)(1), HoiType.HoiMethodType.Command)]
		public void SavePumpsConfiguration( out HoiResult warnings )
		{
			warnings = null;
				// warnings was already set to null on the line above. A caller that catches the
				// NullReferenceException still holds a null warnings.
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				// Reply slot for the warnings call. As in the plain Save, its contents are not
				// inspected.
				object[] hoiReturns = null;
				try
				{
					// This overload of SendAndReceive fills warnings with the instrument's
					// non-fatal results. The Count test below relies on warnings being non-null
					// after a successful call.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref hoiParams, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
					// Warnings are wrapped in a ComLinkException only so mErrorLookup can resolve
					// their text. The exception is never thrown, and the call still counts as
					// successful.
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						// The caller receives the resolved HoiResult taken from the exception, not
						// the raw one returned by the transport.
						warnings = exc.HoiResult;
						// The log entry splits the warning list at ';' into separate lines. For
						// example, "w1;w2" is logged as two lines.
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					// Any ComLinkException raised inside the try lands here, whether it comes from
					// SendAndReceive, ResolveError or InsertLogEntry. warnings is not reset, so if
					// ResolveException returns, the caller keeps whatever value warnings last had.
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Combines the explicit timeout with the warnings path. The body equals the warnings
		/// overload except for the timeout argument.
		/// </summary>
		[HoiType((byte)1, (ushort)(1), HoiType.HoiMethodType.Command)]
		public void SavePumpsConfiguration( TimeSpan timeout, out HoiResult warnings )
		{
			// Assigned before the null checks so that the out parameter is set even when those
			// checks throw.
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Same object index, action and method id as the other Save overloads. Only
					// the timeout conversion differs.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref hoiParams, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
					// This is reached only when SendAndReceive returns normally. A failed send
					// skips the warnings handling entirely.
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						// Logged after warnings is replaced, so the log shows the resolved text
						// that the caller also receives.
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					// If the warnings handling above throws a ComLinkException, it is routed here
					// too.
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Operation id 2, Command, CommandRequest. It has the same empty-argument, no-result shape as
		/// Save and differs only in the method id.
		/// </summary>
		[HoiType((byte)1, (ushort)(2), HoiType.HoiMethodType.Command)]
		public void LoadPumpsConfiguration(  )
		{
				// Load repeats Save's guard and send sequence. Only the method id 2 in the send
				// sets the two apart.
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 2 under object 1. If this number were shared with Save, the two
					// methods would send identical requests.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)2, ref hoiParams, ref hoiReturns, ML600System.mSystemTimeout);
				}
				catch(ComLinkException exc)
				{
					// Errors are routed the same way as in Save. Load returns nothing, so no
					// result check follows.
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Timeout variant of Load, with the same truncating millisecond conversion as the Save
		/// timeout overload.
		/// </summary>
		[HoiType((byte)1, (ushort)(2), HoiType.HoiMethodType.Command)]
		public void LoadPumpsConfiguration( TimeSpan timeout )
		{
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Same request as the default Load except for the timeout argument.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)2, ref hoiParams, ref hoiReturns, (int)timeout.TotalMilliseconds);
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Warnings variant of Load. It follows the Save warnings sequence: send, test the Count,
		/// resolve, replace, log.
		/// </summary>
		[HoiType((byte)1, (ushort)(2), HoiType.HoiMethodType.Command)]
		public void LoadPumpsConfiguration( out HoiResult warnings )
		{
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// The ref warnings overload of SendAndReceive is the one that returns the
					// instrument's non-fatal results for Load.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)2, ref hoiParams, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						// Nothing is logged when Count is 0, so a clean Load leaves no log entry
						// from this method.
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Timeout plus warnings for Load. It differs from the previous overload only in the
		/// timeout argument.
		/// </summary>
		[HoiType((byte)1, (ushort)(2), HoiType.HoiMethodType.Command)]
		public void LoadPumpsConfiguration( TimeSpan timeout, out HoiResult warnings )
		{
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 2 with a caller-supplied timeout and warnings.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)2, ref hoiParams, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Operation id 3, Command, CommandRequest, with no arguments and no result.
		/// </summary>
		[HoiType((byte)1, (ushort)(3), HoiType.HoiMethodType.Command)]
		public void InvalidatePumpsConfiguration(  )
		{
				// Invalidate uses the same empty-argument CommandRequest shape as Save and Load,
				// with method id 3.
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 3. It must match the HoiType attribute on every Invalidate
					// overload.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)3, ref hoiParams, ref hoiReturns, ML600System.mSystemTimeout);
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Timeout variant of the id 3 command.
		/// </summary>
		[HoiType((byte)1, (ushort)(3), HoiType.HoiMethodType.Command)]
		public void InvalidatePumpsConfiguration( TimeSpan timeout )
		{
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Only the timeout argument differs from the default Invalidate send.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)3, ref hoiParams, ref hoiReturns, (int)timeout.TotalMilliseconds);
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Warnings variant of the id 3 command.
		/// </summary>
		[HoiType((byte)1, (ushort)(3), HoiType.HoiMethodType.Command)]
		public void InvalidatePumpsConfiguration( out HoiResult warnings )
		{
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Same send as the plain Invalidate, plus the ref warnings argument.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)3, ref hoiParams, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						// warnings now holds the resolved result, and that value is what the
						// caller receives.
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Timeout and warnings variant of the id 3 command.
		/// </summary>
		[HoiType((byte)1, (ushort)(3), HoiType.HoiMethodType.Command)]
		public void InvalidatePumpsConfiguration( TimeSpan timeout, out HoiResult warnings )
		{
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 3 with a caller-supplied timeout. The warnings handling below
					// matches the other overloads.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)3, ref hoiParams, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Operation id 4, Command, CommandRequest. It is the only Command in this class that returns a
		/// value, so it must check the result count.
		/// </summary>
		[HoiType((byte)1, (ushort)(4), HoiType.HoiMethodType.Command)]
		public bool IsPumpsConfigurationValid(  )
		{
			// Stays false unless a reply is decoded; any failure before that point throws.
			bool bIsValid = false;
				// These null checks run before the try, so they throw without the ComLinkException
				// routing.
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// The send still uses CommandRequest even though this operation returns a
					// value. Only ids 5, 7 and 8 in this class use StatusRequest.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)4, ref hoiParams, ref hoiReturns, ML600System.mSystemTimeout);
				}
				catch(ComLinkException exc)
				{
					// After this catch, execution falls through to the length check below. The
					// method returns only if that check and the unbox both succeed.
					ML600System.ResolveException(exc);
				}

				// The reply must carry exactly one value. Any other count is reported as
				// ComLinkSizeOfReturnParametersNotValid instead of reading a wrong or missing slot.
				if (hoiReturns.Length != 1)
				{
				// Thrown outside the try, so this exception reaches the caller directly and is not
				// passed to ML600System.ResolveException.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// The cast unboxes, so the returned object must be a boxed bool. A boxed value of
				// any other type throws InvalidCastException.
				bIsValid = (bool)(hoiReturns[0]);

			// For example, a reply array of {true} returns true. An empty array, or one with two
			// values, throws before this line.
			return bIsValid;
		}
		/// <summary>
		/// Timeout variant. Its result handling matches the default overload.
		/// </summary>
		[HoiType((byte)1, (ushort)(4), HoiType.HoiMethodType.Command)]
		public bool IsPumpsConfigurationValid( TimeSpan timeout )
		{
			bool bIsValid = false;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Same id 4 CommandRequest. Only the timeout differs.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)4, ref hoiParams, ref hoiReturns, (int)timeout.TotalMilliseconds);
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				// The same exactly-one-value rule, applied after a send with a caller-supplied
				// timeout.
				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// Unboxed as bool. A reply of {1} as an int would throw InvalidCastException here.
				bIsValid = (bool)(hoiReturns[0]);

			return bIsValid;
		}
		[HoiType((byte)1, (ushort)(4), HoiType.HoiMethodType.Command)]
		public bool IsPumpsConfigurationValid( out HoiResult warnings )
		{
			// Both outputs are initialised first, so every path, including the early throws,
			// satisfies the out rule.
			bool bIsValid = false;
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// The warnings path matches the Save overloads: warnings are resolved, logged
					// and handed back without throwing.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)4, ref hoiParams, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
					// Reached only after a successful send. A null warnings here would throw
					// NullReferenceException, which the ComLinkException catch does not intercept.
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				// The result-count check runs after warnings are processed, so a reply with
				// warnings is still decoded normally.
				if (hoiReturns.Length != 1)
				{
				// Thrown even when warnings were just logged. The caller then gets this exception
				// and not the warnings result.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// The decode happens after the warnings handling. A reply of {false} with one
				// warning returns false, and warnings holds the resolved entry.
				bIsValid = (bool)(hoiReturns[0]);

			return bIsValid;
		}
		[HoiType((byte)1, (ushort)(4), HoiType.HoiMethodType.Command)]
		public bool IsPumpsConfigurationValid( TimeSpan timeout, out HoiResult warnings )
		{
			// Timeout and warnings variant of the validity query.
			bool bIsValid = false;
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Sends id 4 with the caller's timeout and collects warnings in the same call.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)4, ref hoiParams, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				// Checked after the catch, as in every other overload of this query.
				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				bIsValid = (bool)(hoiReturns[0]);

			return bIsValid;
		}
		/// <summary>
		/// Operation id 5 is a Status query and uses StatusRequest, unlike the Command operations,
		/// which use CommandRequest. Changing the action sends a different kind of request.
		/// </summary>
		[HoiType((byte)1, (ushort)(5), HoiType.HoiMethodType.Status)]
		public byte GetInstrumentType(  )
		{
			// The initial 0 only satisfies definite assignment. The method returns only after the
			// unbox below assigns a value.
			byte eInstrumentType = 0;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 5 with StatusRequest. It sends no arguments and expects one byte
					// back.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref hoiParams, ref hoiReturns, ML600System.mSystemTimeout);
				}
				catch(ComLinkException exc)
				{
					// The request is sent with no arguments, so a ComLinkException here comes from
					// the send and not from this method's own arguments.
					ML600System.ResolveException(exc);
				}

				if (hoiReturns.Length != 1)
				{
				// Like the Command reads, the count error is raised outside the try and bypasses
				// ResolveException.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// The unbox requires a boxed byte. An int or ushort returned by the transport
				// throws InvalidCastException even when the value fits.
				eInstrumentType = (byte)(hoiReturns[0]);

			// The byte is returned as received. This class does not map it to any named type.
			return eInstrumentType;
		}
		/// <summary>
		/// Timeout variant of the id 5 status read.
		/// </summary>
		[HoiType((byte)1, (ushort)(5), HoiType.HoiMethodType.Status)]
		public byte GetInstrumentType( TimeSpan timeout )
		{
			byte eInstrumentType = 0;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// StatusRequest with method id 5 and a truncated millisecond timeout.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref hoiParams, ref hoiReturns, (int)timeout.TotalMilliseconds);
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				eInstrumentType = (byte)(hoiReturns[0]);

			return eInstrumentType;
		}
		/// <summary>
		/// Warnings variant of the id 5 status read.
		/// </summary>
		[HoiType((byte)1, (ushort)(5), HoiType.HoiMethodType.Status)]
		public byte GetInstrumentType( out HoiResult warnings )
		{
			byte eInstrumentType = 0;
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// The status read collects warnings in the same way the Command overloads do.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref hoiParams, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// Unboxed as byte after the warnings have been processed and the single-value rule
				// has been checked.
				eInstrumentType = (byte)(hoiReturns[0]);

			return eInstrumentType;
		}
		/// <summary>
		/// Timeout and warnings variant of the id 5 status read.
		/// </summary>
		[HoiType((byte)1, (ushort)(5), HoiType.HoiMethodType.Status)]
		public byte GetInstrumentType( TimeSpan timeout, out HoiResult warnings )
		{
			byte eInstrumentType = 0;
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Same StatusRequest and id, with the caller's timeout and warnings.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref hoiParams, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				eInstrumentType = (byte)(hoiReturns[0]);

			return eInstrumentType;
		}
		/// <summary>
		/// Operation id 6, Command, CommandRequest. The instrument type and password are sent in that
		/// order.
		/// </summary>
		[HoiType((byte)1, (ushort)(6), HoiType.HoiMethodType.Command)]
		public void SetInstrumentType( byte eInstrumentType,  ushort Password )
		{
				// Neither argument is checked locally. Any byte and any ushort are sent exactly as
				// given, and only the instrument decides whether they are accepted.
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				// The order and the boxed types (byte, then ushort) make up the request layout.
				// Reordering the values or widening their types changes what the instrument
				// receives.
				object[] hoiParams = new object[]
				{
					eInstrumentType, Password
					};
				// The reply array is not read, so any values the instrument might return are
				// ignored.
				object[] hoiReturns = null;
				try
				{
					// Only a transport error or the instrument's result signals a rejected
					// password. This method has no return value to inspect.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)6, ref hoiParams, ref hoiReturns, ML600System.mSystemTimeout);
				}
				catch(ComLinkException exc)
				{
					// A rejection raised as a ComLinkException is handled here, like every other
					// transport error.
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Timeout variant. The argument order is eInstrumentType, Password, then timeout.
		/// </summary>
		[HoiType((byte)1, (ushort)(6), HoiType.HoiMethodType.Command)]
		public void SetInstrumentType( byte eInstrumentType,  ushort Password, TimeSpan timeout )
		{
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				// The same two boxed values in the same order as the default overload. This layout
				// must not drift between overloads.
				object[] hoiParams = new object[]
				{
					eInstrumentType, Password
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 6 with CommandRequest and the caller's timeout.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)6, ref hoiParams, ref hoiReturns, (int)timeout.TotalMilliseconds);
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Warnings variant of the id 6 command.
		/// </summary>
		[HoiType((byte)1, (ushort)(6), HoiType.HoiMethodType.Command)]
		public void SetInstrumentType( byte eInstrumentType,  ushort Password, out HoiResult warnings )
		{
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				// A rejected change that the instrument reports as a warning, rather than an
				// error, shows up only in warnings and the log.
				object[] hoiParams = new object[]
				{
					eInstrumentType, Password
					};
				object[] hoiReturns = null;
				try
				{
					// The two boxed arguments travel with the ref warnings overload of
					// SendAndReceive.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)6, ref hoiParams, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// All four inputs are used: the type and password go into the request, the timeout goes
		/// into the send, and warnings comes back.
		/// </summary>
		[HoiType((byte)1, (ushort)(6), HoiType.HoiMethodType.Command)]
		public void SetInstrumentType( byte eInstrumentType,  ushort Password, TimeSpan timeout, out HoiResult warnings )
		{
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				// Same two-element argument array as the other id 6 overloads.
				object[] hoiParams = new object[]
				{
					eInstrumentType, Password
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 6 with a caller-supplied timeout and warnings.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)6, ref hoiParams, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Operation id 7, Status, StatusRequest. It reads the left stroke counter.
		/// </summary>
		[HoiType((byte)1, (ushort)(7), HoiType.HoiMethodType.Status)]
		public uint GetStrokeCountLeft(  )
		{
			// The placeholder 0 is never returned. Every path that returns passes the unbox below.
			uint strokeCount = 0;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 7 with StatusRequest. It sends no arguments and expects one uint
					// back.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)7, ref hoiParams, ref hoiReturns, ML600System.mSystemTimeout);
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				// A missing or extra return value throws here, outside the try.
				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// The unbox requires a boxed uint, and the value is passed on unchanged with no
				// scaling.
				strokeCount = (uint)(hoiReturns[0]);

			// The full uint range, 0 to 4294967295, is passed back to the caller without
			// adjustment.
			return strokeCount;
		}
		/// <summary>
		/// Timeout variant of the left counter read.
		/// </summary>
		[HoiType((byte)1, (ushort)(7), HoiType.HoiMethodType.Status)]
		public uint GetStrokeCountLeft( TimeSpan timeout )
		{
			uint strokeCount = 0;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 7 with the caller's timeout.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)7, ref hoiParams, ref hoiReturns, (int)timeout.TotalMilliseconds);
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				strokeCount = (uint)(hoiReturns[0]);

			return strokeCount;
		}
		/// <summary>
		/// Warnings variant of the left counter read.
		/// </summary>
		[HoiType((byte)1, (ushort)(7), HoiType.HoiMethodType.Status)]
		public uint GetStrokeCountLeft( out HoiResult warnings )
		{
			uint strokeCount = 0;
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Warnings are collected alongside the counter value in one exchange.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)7, ref hoiParams, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// Decoded only after the warnings handling. A warning does not prevent the count
				// from being returned.
				strokeCount = (uint)(hoiReturns[0]);

			return strokeCount;
		}
		/// <summary>
		/// Timeout and warnings variant of the left counter read.
		/// </summary>
		[HoiType((byte)1, (ushort)(7), HoiType.HoiMethodType.Status)]
		public uint GetStrokeCountLeft( TimeSpan timeout, out HoiResult warnings )
		{
			uint strokeCount = 0;
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 7 with StatusRequest, the caller's timeout and warnings.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)7, ref hoiParams, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				strokeCount = (uint)(hoiReturns[0]);

			return strokeCount;
		}
		/// <summary>
		/// Operation id 8, Status, StatusRequest. It reads the right counter and mirrors the left-side
		/// operation except for the method id.
		/// </summary>
		[HoiType((byte)1, (ushort)(8), HoiType.HoiMethodType.Status)]
		public uint GetStrokeCountRight(  )
		{
			// Placeholder only. It is overwritten before any return.
			uint strokeCount = 0;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 8 reads the right counter. Swapping 7 and 8 would swap which side
					// each method reports.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref hoiParams, ref hoiReturns, ML600System.mSystemTimeout);
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				// The same exactly-one-value rule as the left counter.
				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// As on the left side, the single returned value must be a boxed uint.
				strokeCount = (uint)(hoiReturns[0]);

			return strokeCount;
		}
		/// <summary>
		/// Timeout variant of the right counter read.
		/// </summary>
		[HoiType((byte)1, (ushort)(8), HoiType.HoiMethodType.Status)]
		public uint GetStrokeCountRight( TimeSpan timeout )
		{
			uint strokeCount = 0;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 8 with the caller's timeout.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref hoiParams, ref hoiReturns, (int)timeout.TotalMilliseconds);
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				strokeCount = (uint)(hoiReturns[0]);

			return strokeCount;
		}
		/// <summary>
		/// Warnings variant of the right counter read.
		/// </summary>
		[HoiType((byte)1, (ushort)(8), HoiType.HoiMethodType.Status)]
		public uint GetStrokeCountRight( out HoiResult warnings )
		{
			uint strokeCount = 0;
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 8 with warnings collected in the same exchange.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref hoiParams, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				strokeCount = (uint)(hoiReturns[0]);

			return strokeCount;
		}
		/// <summary>
		/// Timeout and warnings variant of the right counter read.
		/// </summary>
		[HoiType((byte)1, (ushort)(8), HoiType.HoiMethodType.Status)]
		public uint GetStrokeCountRight( TimeSpan timeout, out HoiResult warnings )
		{
			uint strokeCount = 0;
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 8 with the caller's timeout and warnings.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref hoiParams, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

				if (hoiReturns.Length != 1)
				{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// The value is unboxed as uint after the warnings have been processed.
				strokeCount = (uint)(hoiReturns[0]);

			return strokeCount;
		}
		/// <summary>
		/// Operation id 9, Command, CommandRequest, with no arguments and no result.
		/// </summary>
		[HoiType((byte)1, (ushort)(9), HoiType.HoiMethodType.Command)]
		public void InvalidateUserInstrumentConfiguration(  )
		{
				// These guards throw before the send, so the id 9 request is never sent without
				// both references set.
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 9 with CommandRequest and no arguments.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)9, ref hoiParams, ref hoiReturns, ML600System.mSystemTimeout);
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Timeout variant of the id 9 command.
		/// </summary>
		[HoiType((byte)1, (ushort)(9), HoiType.HoiMethodType.Command)]
		public void InvalidateUserInstrumentConfiguration( TimeSpan timeout )
		{
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Only the timeout differs from the default id 9 send.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)9, ref hoiParams, ref hoiReturns, (int)timeout.TotalMilliseconds);
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Warnings variant of the id 9 command.
		/// </summary>
		[HoiType((byte)1, (ushort)(9), HoiType.HoiMethodType.Command)]
		public void InvalidateUserInstrumentConfiguration( out HoiResult warnings )
		{
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// The id 9 command, with warnings returned through the ref argument.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)9, ref hoiParams, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Timeout and warnings variant of the id 9 command, and the last operation before the
		/// child accessors.
		/// </summary>
		[HoiType((byte)1, (ushort)(9), HoiType.HoiMethodType.Command)]
		public void InvalidateUserInstrumentConfiguration( TimeSpan timeout, out HoiResult warnings )
		{
			warnings = null;
				if( mComLink == null )
				{
					throw( new NullReferenceException("A reference to a ComLink instance has not been set.") );
				}
				if( mAddress == null )
				{
					throw( new NullReferenceException("A reference to a HARP address instance has not been set.") );
				}
				object[] hoiParams = new object[]
				{
					};
				object[] hoiReturns = null;
				try
				{
					// Method id 9 with the caller's timeout and warnings.
					mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)9, ref hoiParams, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
					if( warnings.Count > 0 )
					{
						ComLinkException exc = new ComLinkException(warnings);

						mErrorLookup.ResolveError(exc);
						warnings = exc.HoiResult;
						mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
					}
				}
				catch(ComLinkException exc)
				{
					ML600System.ResolveException(exc);
				}

			
		}
		/// <summary>
		/// Returns the instance created in the constructor, never a new one, so every read yields
		/// the same object.
		/// </summary>
		public CNVButtonMappingConfiguration NVButtonMappingConfiguration
		{
			// This getter sends no request and does no null check. It returns the stored field
			// directly.
			get
			{
			return(mNVButtonMappingConfiguration);
			}
		}
		/// <summary>
		/// This is the child named with the NVLeftPumpConfiguration suffix.
		/// </summary>
		public CNVPumpConfiguration NVLeftPumpConfiguration
		{
			get
			{
				// Returns the left pump child built in the constructor. Reading it causes no
				// communication.
				return(mNVLeftPumpConfiguration);
			}
		}
		/// <summary>
		/// This is the child named with the NVRightPumpConfiguration suffix.
		/// </summary>
		public CNVPumpConfiguration NVRightPumpConfiguration
		{
			get
			{
				// Returns the right pump child. It shares the ComLink and address with the left
				// one.
				return(mNVRightPumpConfiguration);
			}
		}
		/// <summary>
		/// Returns the same instance created in the constructor, sharing this object's ComLink and
		/// address.
		/// </summary>
		public CNVPoeConfiguration NVPoeConfiguration
		{
			get
			{
				// A plain field read with no communication, like the other child properties.
				return(mNVPoeConfiguration);
			}
		}
	}
}
