/*
 * Client-side proxy for a remote memory block. Each public method packs its arguments into an
 * object array and sends them through mComLink from the system's address to mDstAddress. It waits
 * for the reply and, for the query and Read methods, unpacks exactly one returned value. Every
 * operation has four overloads: the system default timeout or a caller TimeSpan, each with or
 * without an out HoiResult of warnings. All overloads use state inherited from HoiServer
 * (mComLink, mDstAddress, mSPEMainControllerSystem, mErrorLookup) and must check that the link and
 * address are set before sending anything.
 */
using System;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEMainController.Service.IExtManagedMemoryBlockNamespace;

namespace Quasavel.SPEMainController.Service
{
	/// <summary>
	/// Exposes the class to COM with an automatically generated dual interface built from its
	/// public members. The Guid attribute fixes the class identity that COM clients see, so
	/// changing it breaks existing registrations.
	/// </summary>
	[ComVisible(true)]
	[Guid("B6FB9A7C-C958-4142-AAAD-7921CCA57474")]
	[ClassInterface(ClassInterfaceType.AutoDual)] 
	public class CPressureCalibrationBlob : HoiServer, IExtManagedMemoryBlock 
	{

		#region Methods
        
		// class constructor
		internal CPressureCalibrationBlob(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) 
			:base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address) 
		{
		}

		/// <summary>
		/// Asks the remote block a yes/no question with no arguments and the default system
		/// timeout. The second HoiType argument (1) matches the method number passed to
		/// SendAndReceive, and the third (0) matches the action value cast there. Keep these pairs
		/// in step when editing.
		/// </summary>
		[HoiType(1, 1, (HoiTypeAttribute.HoiMethodType)0)]
		public bool IsValid()
		{
			
			bool returnValue = default(bool);
			
			// The link check comes before the address check, and both run before any packet is
			// built. They throw InvalidOperationException rather than ComLinkException, so
			// ResolveException below never sees a missing link or address.
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			// IsValid takes no arguments, so an empty array is sent. It is passed by ref, so
			// SendAndReceive may replace the local reference.
			object[] requestParameters = new object[0];
			object[] responseParameters = null;
			
			try
			{
				// The source is the system's own address and the destination is this block's
				// address. Both literal 1s and the action value must agree with the HoiType
				// attribute above. The timeout comes from mSPEMainControllerSystem.SystemTimeout.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)0, 1, ref requestParameters, out responseParameters, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// Only ComLinkException is routed to the system's ResolveException. Any other
				// exception type from SendAndReceive propagates to the caller unchanged.
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			// Exactly one return value is accepted. A reply with 0 or 2 elements, for example, is
			// reported as a ComLinkException carrying ComLinkSizeOfReturnParametersNotValid.
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			// This is an unboxing cast, so the element must be a boxed bool. Any other boxed type
			// throws InvalidCastException.
			returnValue = (bool)responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// Same request as IsValid(), but the caller's TimeSpan replaces the system timeout.
		/// </summary>
		[HoiType(1, 1, (HoiTypeAttribute.HoiMethodType)0)]
		public bool IsValid(TimeSpan timeout)
		{
			
			bool returnValue = default(bool);
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[0];
			object[] responseParameters = null;
			
			try
			{
				// The timeout is sent as whole milliseconds: TimeSpan.FromSeconds(2.5) gives 2500,
				// and 1.9 ms truncates to 1. The int cast limits the usable timeout to
				// int.MaxValue milliseconds, about 24.8 days.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)0, 1, ref requestParameters, out responseParameters, (int)(timeout.TotalMilliseconds));
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			returnValue = (bool)responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// Same request as IsValid(), but it also hands back the warnings the link reports
		/// alongside the reply, after they have passed through the error lookup.
		/// </summary>
		[HoiType(1, 1, (HoiTypeAttribute.HoiMethodType)0)]
		public bool IsValid(out HoiResult warnings)
		{
			
			bool returnValue = default(bool);
			// Assigning null up front gives the out parameter a definite value on every path,
			// including the catch path where SendAndReceive threw before setting it.
			warnings = null;
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[0];
			object[] responseParameters = null;
			
			try
			{
				// This SendAndReceive overload also returns a HoiResult of warnings that come with
				// a successful reply.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)0, 1, ref requestParameters, out responseParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if (warnings != null)
				{
					// Only a non-null, non-empty result is processed. Null or a Count of 0 is
					// returned to the caller exactly as received.
					if (warnings.Count > 0)
					{
						// The warnings are wrapped in an exception only so mErrorLookup can work
						// on them; this exception is never thrown.
						ComLinkException comLinkException = new ComLinkException(warnings);
						mErrorLookup.ResolveError(comLinkException);
						// The caller receives the HoiResult held by the exception after
						// ResolveError has run, not the raw object returned by the link.
						warnings = comLinkException.HoiResult;
						
						// A log entry is written only if the resolved result still holds errors or
						// warnings. The message's semicolons become line breaks, so "A;B" is
						// logged as "A" and "B" on separate lines.
						if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						{
							mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
						}
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			returnValue = (bool)responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// Combines the caller timeout of IsValid(TimeSpan) with the warning handling of
		/// IsValid(out HoiResult).
		/// </summary>
		[HoiType(1, 1, (HoiTypeAttribute.HoiMethodType)0)]
		public bool IsValid(TimeSpan timeout, out HoiResult warnings)
		{
			
			bool returnValue = default(bool);
			warnings = null;
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[0];
			object[] responseParameters = null;
			
			try
			{
				// Same warnings call as the default-timeout variant, with the TimeSpan truncated
				// to whole milliseconds.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)0, 1, ref requestParameters, out responseParameters, out warnings, (int)(timeout.TotalMilliseconds));
				if (warnings != null)
				{
					if (warnings.Count > 0)
					{
						ComLinkException comLinkException = new ComLinkException(warnings);
						mErrorLookup.ResolveError(comLinkException);
						warnings = comLinkException.HoiResult;
						
						if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						{
							mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
						}
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			returnValue = (bool)responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// Queries a single uint from the remote block using method number 2, no arguments and the
		/// default system timeout. The HoiType attribute again mirrors the values passed to
		/// SendAndReceive.
		/// </summary>
		[HoiType(1, 2, (HoiTypeAttribute.HoiMethodType)0)]
		public uint GetSize()
		{
			
			uint returnValue = default(uint);
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[0];
			object[] responseParameters = null;
			
			try
			{
				// Only the method number differs from IsValid: 2 here instead of 1.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)0, 2, ref requestParameters, out responseParameters, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			// An unboxing cast: the reply must hold a boxed uint exactly. A boxed int throws
			// InvalidCastException even when its value would fit.
			returnValue = (uint)responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// Caller-timeout variant of GetSize; the TimeSpan is converted to whole milliseconds
		/// before sending.
		/// </summary>
		[HoiType(1, 2, (HoiTypeAttribute.HoiMethodType)0)]
		public uint GetSize(TimeSpan timeout)
		{
			
			uint returnValue = default(uint);
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[0];
			object[] responseParameters = null;
			
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)0, 2, ref requestParameters, out responseParameters, (int)(timeout.TotalMilliseconds));
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			returnValue = (uint)responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// GetSize with warnings. The out value is set to null first, then filled with the resolved
		/// HoiResult when the link reports anything.
		/// </summary>
		[HoiType(1, 2, (HoiTypeAttribute.HoiMethodType)0)]
		public uint GetSize(out HoiResult warnings)
		{
			
			uint returnValue = default(uint);
			warnings = null;
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[0];
			object[] responseParameters = null;
			
			try
			{
				// This call returns the reply and any warnings together. A ComLinkException from
				// it skips the warning block entirely.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)0, 2, ref requestParameters, out responseParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if (warnings != null)
				{
					if (warnings.Count > 0)
					{
						ComLinkException comLinkException = new ComLinkException(warnings);
						mErrorLookup.ResolveError(comLinkException);
						warnings = comLinkException.HoiResult;
						
						if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						{
							mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
						}
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			returnValue = (uint)responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// GetSize with both a caller timeout and warnings; same warning resolution and logging as
		/// the other warning variants.
		/// </summary>
		[HoiType(1, 2, (HoiTypeAttribute.HoiMethodType)0)]
		public uint GetSize(TimeSpan timeout, out HoiResult warnings)
		{
			
			uint returnValue = default(uint);
			warnings = null;
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[0];
			object[] responseParameters = null;
			
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)0, 2, ref requestParameters, out responseParameters, out warnings, (int)(timeout.TotalMilliseconds));
				if (warnings != null)
				{
					if (warnings.Count > 0)
					{
						ComLinkException comLinkException = new ComLinkException(warnings);
						mErrorLookup.ResolveError(comLinkException);
						warnings = comLinkException.HoiResult;
						
						if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						{
							mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
						}
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			returnValue = (uint)responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// Queries another uint from the remote block using method number 3 and the same
		/// no-argument, action-0 pattern as GetSize.
		/// </summary>
		[HoiType(1, 3, (HoiTypeAttribute.HoiMethodType)0)]
		public uint GetMaximumDataTransferSize()
		{
			
			uint returnValue = default(uint);
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[0];
			object[] responseParameters = null;
			
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)0, 3, ref requestParameters, out responseParameters, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			// The reply element must be a boxed uint. The value is returned as-is, with no range
			// checking on this side.
			returnValue = (uint)responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// Caller-timeout variant of GetMaximumDataTransferSize.
		/// </summary>
		[HoiType(1, 3, (HoiTypeAttribute.HoiMethodType)0)]
		public uint GetMaximumDataTransferSize(TimeSpan timeout)
		{
			
			uint returnValue = default(uint);
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[0];
			object[] responseParameters = null;
			
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)0, 3, ref requestParameters, out responseParameters, (int)(timeout.TotalMilliseconds));
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			returnValue = (uint)responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// GetMaximumDataTransferSize with warnings returned after passing through
		/// mErrorLookup.ResolveError.
		/// </summary>
		[HoiType(1, 3, (HoiTypeAttribute.HoiMethodType)0)]
		public uint GetMaximumDataTransferSize(out HoiResult warnings)
		{
			
			uint returnValue = default(uint);
			warnings = null;
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[0];
			object[] responseParameters = null;
			
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)0, 3, ref requestParameters, out responseParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if (warnings != null)
				{
					if (warnings.Count > 0)
					{
						ComLinkException comLinkException = new ComLinkException(warnings);
						mErrorLookup.ResolveError(comLinkException);
						warnings = comLinkException.HoiResult;
						
						if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						{
							mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
						}
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			returnValue = (uint)responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// GetMaximumDataTransferSize with both a caller timeout and warnings.
		/// </summary>
		[HoiType(1, 3, (HoiTypeAttribute.HoiMethodType)0)]
		public uint GetMaximumDataTransferSize(TimeSpan timeout, out HoiResult warnings)
		{
			
			uint returnValue = default(uint);
			warnings = null;
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[0];
			object[] responseParameters = null;
			
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)0, 3, ref requestParameters, out responseParameters, out warnings, (int)(timeout.TotalMilliseconds));
				if (warnings != null)
				{
					if (warnings.Count > 0)
					{
						ComLinkException comLinkException = new ComLinkException(warnings);
						mErrorLookup.ResolveError(comLinkException);
						warnings = comLinkException.HoiResult;
						
						if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						{
							mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
						}
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			returnValue = (uint)responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// Fetches bytes from the remote block using method number 4 with action value 3, unlike
		/// the queries above, which use action 0. The index and length are sent unchanged; any
		/// bounds checking is left to the receiver.
		/// </summary>
		[HoiType(1, 4, (HoiTypeAttribute.HoiMethodType)3)]
		public byte[] Read(uint dataIndex, uint dataLength)
		{
			
			byte[] returnValue = default(byte[]);
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			// The two slots are created first and filled below. An empty array here would send no
			// arguments.
			object[] requestParameters = new object[2];
			object[] responseParameters = null;
			
			// The array carries no parameter names, so position alone ties each value to its
			// meaning: index must stay in slot 0 and length in slot 1.
			requestParameters[0] = dataIndex;
			requestParameters[1] = dataLength;
			
			try
			{
				// Both the action argument (3) and the method number (4) must match the HoiType
				// attribute on this method.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)3, 4, ref requestParameters, out responseParameters, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			// A reference cast: a null element returns null, and a non-array element throws
			// InvalidCastException. The returned array is whatever object the link produced.
			returnValue = (byte[])responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// Read with a caller timeout, truncated to whole milliseconds.
		/// </summary>
		[HoiType(1, 4, (HoiTypeAttribute.HoiMethodType)3)]
		public byte[] Read(uint dataIndex, uint dataLength, TimeSpan timeout)
		{
			
			byte[] returnValue = default(byte[]);
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[2];
			object[] responseParameters = null;
			
			requestParameters[0] = dataIndex;
			requestParameters[1] = dataLength;
			
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)3, 4, ref requestParameters, out responseParameters, (int)(timeout.TotalMilliseconds));
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			returnValue = (byte[])responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// Read with warnings. The warnings are resolved through mErrorLookup and logged when
		/// errors or warnings remain.
		/// </summary>
		[HoiType(1, 4, (HoiTypeAttribute.HoiMethodType)3)]
		public byte[] Read(uint dataIndex, uint dataLength, out HoiResult warnings)
		{
			
			byte[] returnValue = default(byte[]);
			warnings = null;
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[2];
			object[] responseParameters = null;
			
			requestParameters[0] = dataIndex;
			requestParameters[1] = dataLength;
			
			try
			{
				// The index and length go out in slots 0 and 1 exactly as in the plain Read.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)3, 4, ref requestParameters, out responseParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if (warnings != null)
				{
					if (warnings.Count > 0)
					{
						ComLinkException comLinkException = new ComLinkException(warnings);
						mErrorLookup.ResolveError(comLinkException);
						warnings = comLinkException.HoiResult;
						
						if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						{
							mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
						}
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			returnValue = (byte[])responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// Read with both a caller timeout and warnings.
		/// </summary>
		[HoiType(1, 4, (HoiTypeAttribute.HoiMethodType)3)]
		public byte[] Read(uint dataIndex, uint dataLength, TimeSpan timeout, out HoiResult warnings)
		{
			
			byte[] returnValue = default(byte[]);
			warnings = null;
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[2];
			object[] responseParameters = null;
			
			requestParameters[0] = dataIndex;
			requestParameters[1] = dataLength;
			
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)3, 4, ref requestParameters, out responseParameters, out warnings, (int)(timeout.TotalMilliseconds));
				if (warnings != null)
				{
					if (warnings.Count > 0)
					{
						ComLinkException comLinkException = new ComLinkException(warnings);
						mErrorLookup.ResolveError(comLinkException);
						warnings = comLinkException.HoiResult;
						
						if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						{
							mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
						}
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
			if (responseParameters.Length != 1)
			{
				throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
			}
			returnValue = (byte[])responseParameters[0];
			return returnValue;
		}

		/// <summary>
		/// Sends bytes to the remote block at dataIndex using method number 5 and action 3, along
		/// with a confirmationCode. It returns nothing, and the reply is never inspected.
		/// </summary>
		[HoiType(1, 5, (HoiTypeAttribute.HoiMethodType)3)]
		public void Write(byte[] data, uint dataIndex, ushort confirmationCode)
		{
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			// Three slots in signature order: data, index, then confirmationCode.
			object[] requestParameters = new object[3];
			object[] responseParameters = null;
			
			// The caller's array reference goes into slot 0 as-is. The confirmationCode is boxed
			// as a ushort in slot 2, so its type on the wire follows the parameter type.
			requestParameters[0] = data;
			requestParameters[1] = dataIndex;
			requestParameters[2] = confirmationCode;
			
			try
			{
				// There is no length check on responseParameters afterwards, so from the caller's
				// side success means only that no exception reached it.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)3, 5, ref requestParameters, out responseParameters, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
		}

		/// <summary>
		/// Write with a caller timeout in place of the system default.
		/// </summary>
		[HoiType(1, 5, (HoiTypeAttribute.HoiMethodType)3)]
		public void Write(byte[] data, uint dataIndex, ushort confirmationCode, TimeSpan timeout)
		{
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[3];
			object[] responseParameters = null;
			
			requestParameters[0] = data;
			requestParameters[1] = dataIndex;
			requestParameters[2] = confirmationCode;
			
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)3, 5, ref requestParameters, out responseParameters, (int)(timeout.TotalMilliseconds));
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
		}

		/// <summary>
		/// Write with warnings. Even with no return value, the link can still report warnings,
		/// which are resolved and logged as in the query methods.
		/// </summary>
		[HoiType(1, 5, (HoiTypeAttribute.HoiMethodType)3)]
		public void Write(byte[] data, uint dataIndex, ushort confirmationCode, out HoiResult warnings)
		{
			warnings = null;
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[3];
			object[] responseParameters = null;
			
			requestParameters[0] = data;
			requestParameters[1] = dataIndex;
			requestParameters[2] = confirmationCode;
			
			try
			{
				// The reply array is ignored here too; only the warnings out value is used.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)3, 5, ref requestParameters, out responseParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if (warnings != null)
				{
					if (warnings.Count > 0)
					{
						ComLinkException comLinkException = new ComLinkException(warnings);
						mErrorLookup.ResolveError(comLinkException);
						warnings = comLinkException.HoiResult;
						
						if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						{
							mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
						}
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
		}

		/// <summary>
		/// Write with both a caller timeout and warnings.
		/// </summary>
		[HoiType(1, 5, (HoiTypeAttribute.HoiMethodType)3)]
		public void Write(byte[] data, uint dataIndex, ushort confirmationCode, TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[3];
			object[] responseParameters = null;
			
			requestParameters[0] = data;
			requestParameters[1] = dataIndex;
			requestParameters[2] = confirmationCode;
			
			try
			{
				// The caller's TimeSpan, truncated to whole milliseconds, replaces the system
				// timeout in this warnings call.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)3, 5, ref requestParameters, out responseParameters, out warnings, (int)(timeout.TotalMilliseconds));
				if (warnings != null)
				{
					if (warnings.Count > 0)
					{
						ComLinkException comLinkException = new ComLinkException(warnings);
						mErrorLookup.ResolveError(comLinkException);
						warnings = comLinkException.HoiResult;
						
						if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						{
							mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
						}
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
		}

		/// <summary>
		/// Sends a single confirmationCode to the remote block using method number 6 and action 3.
		/// Like Write, it returns nothing and ignores any reply parameters.
		/// </summary>
		[HoiType(1, 6, (HoiTypeAttribute.HoiMethodType)3)]
		public void Invalidate(ushort confirmationCode)
		{
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			// One slot, holding the ushort confirmationCode boxed as-is.
			object[] requestParameters = new object[1];
			object[] responseParameters = null;
			
			requestParameters[0] = confirmationCode;
			
			try
			{
				// Exceptions other than ComLinkException pass straight through; ComLinkException
				// goes to ResolveException.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)3, 6, ref requestParameters, out responseParameters, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
		}

		/// <summary>
		/// Invalidate with a caller timeout in whole milliseconds.
		/// </summary>
		[HoiType(1, 6, (HoiTypeAttribute.HoiMethodType)3)]
		public void Invalidate(ushort confirmationCode, TimeSpan timeout)
		{
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[1];
			object[] responseParameters = null;
			
			requestParameters[0] = confirmationCode;
			
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)3, 6, ref requestParameters, out responseParameters, (int)(timeout.TotalMilliseconds));
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
		}

		/// <summary>
		/// Invalidate with warnings, resolved through mErrorLookup and logged when errors or
		/// warnings remain.
		/// </summary>
		[HoiType(1, 6, (HoiTypeAttribute.HoiMethodType)3)]
		public void Invalidate(ushort confirmationCode, out HoiResult warnings)
		{
			warnings = null;
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[1];
			object[] responseParameters = null;
			
			requestParameters[0] = confirmationCode;
			
			try
			{
				// Same warnings call as the other variants, here using method number 6.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)3, 6, ref requestParameters, out responseParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if (warnings != null)
				{
					if (warnings.Count > 0)
					{
						ComLinkException comLinkException = new ComLinkException(warnings);
						mErrorLookup.ResolveError(comLinkException);
						warnings = comLinkException.HoiResult;
						
						if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						{
							mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
						}
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
		}

		/// <summary>
		/// Invalidate with both a caller timeout and warnings. It is the last of the four overloads
		/// for method number 6.
		/// </summary>
		[HoiType(1, 6, (HoiTypeAttribute.HoiMethodType)3)]
		public void Invalidate(ushort confirmationCode, TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			
			if (mComLink == null)
			{
				throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
			}
			if (mDstAddress == null)
			{
				throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));
			}
			
			object[] requestParameters = new object[1];
			object[] responseParameters = null;
			
			requestParameters[0] = confirmationCode;
			
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, (HoiPacket2Constants.Hoi2Action)3, 6, ref requestParameters, out responseParameters, out warnings, (int)(timeout.TotalMilliseconds));
				if (warnings != null)
				{
					if (warnings.Count > 0)
					{
						ComLinkException comLinkException = new ComLinkException(warnings);
						// As in every warning variant, ResolveError runs before the HoiResult is
						// read back, so the caller and the log both see the resolved result.
						mErrorLookup.ResolveError(comLinkException);
						warnings = comLinkException.HoiResult;
						
						if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						{
							mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
						}
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}		
			
		}
		#endregion
	}
}
