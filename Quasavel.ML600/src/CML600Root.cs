/*
 * Serves as the top-level handle for one instrument. It builds a fixed set of child objects that
 * share its link, address table, error lookup and address, and it sends seven root-level requests
 * itself. Every request method follows the same path: check mComLink and mAddress, pack any
 * arguments into an object array, call mComLink.SendAndReceive with the byte 0x01 and a method id,
 * and hand any ComLinkException to ML600System.ResolveException. Each request has four overloads
 * that differ in where the timeout comes from (a caller TimeSpan or ML600System.mSystemTimeout)
 * and in whether warnings are returned. Warning overloads resolve and log non-empty warning sets
 * before returning them, and status overloads check the reply length before casting.
 */
using System;
using Quasavel.ML600.IML600RootNamespace;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;

namespace Quasavel.ML600
{
	/// <summary>
	/// The fixed Guid gives COM clients a stable class identity. AutoDual has the runtime generate
	/// a class interface from the public members, so adding, removing or reordering public members
	/// changes the interface that COM clients bind to.
	/// </summary>
	[Guid("6EC42F2B-85C1-4D7D-841E-B9E1FF088D37")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]                                               
	public class CML600Root : HoiServer, IML600Root
	{

		/// <summary>
		/// Each child object is created once in the constructor and is read afterwards only through
		/// the matching get-only property. Nothing else in this class assigns these fields.
		/// </summary>
		private CMainCpu mMainCpu;
		private CFpgaCpu mFpgaCpu;
		private CLuaCpu mLuaCpu;
		private CML600Remoting mCommunications;
		private CPumps mPumps;
		/// <summary>
		/// LeftPump and RightPump share the CPump type. Here only the object name given in the
		/// constructor tells them apart, since both receive the same address as every other child.
		/// </summary>
		private CPump mLeftPump;
		private CPump mRightPump;
		private CFrontPanel mFrontPanel;
		private CMethodExecuter mMethodExecuter;
		private CIo mIo;
		private CTest mTest;
		private CNVConfiguration mNVConfiguration;
		private CNVExtManagedBlock mNVExtManagedBlock;
		private CSerialProtocol1 mSerialProtocol1;

		/// <summary>
		/// Creates an instance of the class.
		/// </summary>
		/// <param name="comLink">
		/// A reference to the ComLink instance to use for communications traffic.
		/// </param>
		/// <param name="addressTable">
		/// A reference to the address table to use for message addressing.
		/// </param>
		/// <param name="errorLookup">
		/// A reference to the error resolution instance to use.
		/// </param>
		/// <param name="objectName">
		/// A unique object name to assign to this instance.  Object names should be unique
		/// within the context of their container, but should be globally unique if possible.
		/// </param>
		/// <param name="address">
		/// The HARP address to use as the destination address for messages to be sent
		/// via the ComLink instance.
		/// </param>
		internal CML600Root(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
			: base(comLink, addressTable, errorLookup, objectName, address)
		{
			// Each child name joins this object's mObjectName and a fixed suffix with a dot. With
			// mObjectName "Root", for example, the pumps become "Root.LeftPump" and
			// "Root.RightPump". The same variable is reused for every child.
			string newName = null;

			newName = string.Format("{0}.{1}", mObjectName, "MainCpu");
			// Children receive mComLink, the inherited field, rather than the comLink parameter,
			// so they share whatever mComLink holds once the base constructor has run.
			// addressTable, errorLookup and address are passed straight from the parameters.
			mMainCpu = new CMainCpu(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "FpgaCpu");
			mFpgaCpu = new CFpgaCpu(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "LuaCpu");
			mLuaCpu = new CLuaCpu(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "Communications");
			// The communications child is a CML600Remoting, but it is named with the suffix
			// "Communications" and exposed under that property name.
			mCommunications = new CML600Remoting(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "Pumps");
			mPumps = new CPumps(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "LeftPump");
			mLeftPump = new CPump(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "RightPump");
			mRightPump = new CPump(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "FrontPanel");
			mFrontPanel = new CFrontPanel(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "MethodExecuter");
			mMethodExecuter = new CMethodExecuter(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "Io");
			mIo = new CIo(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "Test");
			mTest = new CTest(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "NVConfiguration");
			mNVConfiguration = new CNVConfiguration(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "NVExtManagedBlock");
			mNVExtManagedBlock = new CNVExtManagedBlock(mComLink, addressTable, errorLookup, newName, address);
			newName = string.Format("{0}.{1}", mObjectName, "SerialProtocol1");
			// Each child takes only the shared arguments and its own name, and none is given
			// another child, so the creation order carries no dependency.
			mSerialProtocol1 = new CSerialProtocol1(mComLink, addressTable, errorLookup, newName, address);
		}

		/// <summary>
		/// Sends command 0x01 with no arguments and waits at most the caller's timeout. The HoiType
		/// attribute repeats the 0x01 byte, the method id and the command kind used in the
		/// SendAndReceive call below; all four LockInstrument overloads carry the identical
		/// attribute, so the two must be changed together.
		/// </summary>
		[HoiType(0x01, (ushort)(0x01), HoiType.HoiMethodType.Command)]
		public void LockInstrument(System.TimeSpan timeout)
		{
			// An empty array rather than null is passed by ref because this command carries no
			// arguments. returnParams starts null, is handed by ref to SendAndReceive, and is not
			// read afterwards in command methods.
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			// Both checks run before any traffic, so a missing link or address fails at once with
			// a NullReferenceException whose message names the missing piece, rather than failing
			// somewhere inside SendAndReceive.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				// TotalMilliseconds is a double, and the int cast truncates toward zero: 2.5
				// seconds becomes 2500, and 0.9 milliseconds becomes 0.
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x01), ref hoiParams, ref returnParams, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				// Transport failures are not rethrown directly here. The exception goes to
				// ML600System.ResolveException, and what the caller then sees depends on that
				// method.
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Sends the same command with no timeout argument. The wait comes from
		/// ML600System.mSystemTimeout, which is read through the class name, so that one value
		/// governs every default-timeout call in this class.
		/// </summary>
		[HoiType(0x01, (ushort)(0x01), HoiType.HoiMethodType.Command)]
		public void LockInstrument()
		{
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x01), ref hoiParams, ref returnParams, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// In addition to sending the command, this variant hands back the HoiResult reported with
		/// the reply, first resolving and logging it when it holds any entries.
		/// </summary>
		[HoiType(0x01, (ushort)(0x01), HoiType.HoiMethodType.Command)]
		public void LockInstrument(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// An out parameter must be assigned on every path, including the path through the
			// catch block, so it is set to null first. If SendAndReceive throws before filling it
			// and ResolveException returns, the caller receives null.
			warnings = null;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x01), ref hoiParams, ref returnParams, ref warnings, ML600System.mSystemTimeout);
				// An empty warning set means the reply carried no warnings, and it is returned to
				// the caller unchanged and unlogged.
				if (warnings.Count > 0)
				{
					// The exception built here is never thrown. It only carries the warnings
					// through mErrorLookup.ResolveError.
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					// warnings is reassigned to e.HoiResult after resolution, so the caller sees
					// the result as ResolveError left it, and that is also what gets logged.
					warnings = e.HoiResult;
					// The log entry splits the result's text at semicolons. For example, "W1;W2"
					// is written as the two lines "W1" and "W2".
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Combines the millisecond conversion of the first overload with the warning handling of
		/// the third. The timeout comes before the out parameter in this signature.
		/// </summary>
		[HoiType(0x01, (ushort)(0x01), HoiType.HoiMethodType.Command)]
		public void LockInstrument(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				// This SendAndReceive form takes ref warnings just before the timeout, which here
				// is the truncated millisecond count of the caller's TimeSpan.
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x01), ref hoiParams, ref returnParams, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Mirrors LockInstrument with method id 0x02. Its four overloads differ from one another
		/// in the same way as the lock overloads.
		/// </summary>
		[HoiType(0x01, (ushort)(0x02), HoiType.HoiMethodType.Command)]
		public void UnlockInstrument(System.TimeSpan timeout)
		{
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				// Only the method id changes from the lock call: 0x02 instead of 0x01, with the
				// same byte, the same action and the same empty arguments.
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x02), ref hoiParams, ref returnParams, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Uses the default timeout and reports no warnings. Any failure is handled only through
		/// the ResolveException path.
		/// </summary>
		[HoiType(0x01, (ushort)(0x02), HoiType.HoiMethodType.Command)]
		public void UnlockInstrument()
		{
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x02), ref hoiParams, ref returnParams, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Returns warnings for the unlock command. A non-empty set is resolved and logged before
		/// it is returned.
		/// </summary>
		[HoiType(0x01, (ushort)(0x02), HoiType.HoiMethodType.Command)]
		public void UnlockInstrument(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x02), ref hoiParams, ref returnParams, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Takes a caller timeout and returns warnings, the same combination as the fourth lock
		/// overload but with id 0x02.
		/// </summary>
		[HoiType(0x01, (ushort)(0x02), HoiType.HoiMethodType.Command)]
		public void UnlockInstrument(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x02), ref hoiParams, ref returnParams, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Sends status query 0x03. It uses StatusRequest rather than CommandRequest and, unlike
		/// the commands, reads returnParams, returning its single element as the lock state.
		/// </summary>
		[HoiType(0x01, (ushort)(0x03), HoiType.HoiMethodType.Status)]
		public bool IsInstrumentLocked(System.TimeSpan timeout)
		{
			// Starts false, but the only return comes after the cast of returnParams[0], so this
			// default is never what the caller receives.
			bool IsLocked = false;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)(0x03), ref hoiParams, ref returnParams, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
			// The reply must hold exactly one element. Any other count is turned into a
			// ComLinkException with ComLinkSizeOfReturnParametersNotValid before the value is read.
			if (returnParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The unboxing cast needs a boxed bool. A boxed value of any other type throws
			// InvalidCastException, and a null element throws NullReferenceException.
			IsLocked = (bool)returnParams[0];
			return IsLocked;
		}

		/// <summary>
		/// Runs the same query on the default timeout, with the same length check and cast as the
		/// timeout overload.
		/// </summary>
		[HoiType(0x01, (ushort)(0x03), HoiType.HoiMethodType.Status)]
		public bool IsInstrumentLocked()
		{
			bool IsLocked = false;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)(0x03), ref hoiParams, ref returnParams, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
			// The length check sits after the catch block and outside the try, so a wrong count
			// surfaces as a ComLinkException that ResolveException never sees.
			if (returnParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			IsLocked = (bool)returnParams[0];
			return IsLocked;
		}

		/// <summary>
		/// In this variant the warnings are resolved and logged inside the try, before the reply
		/// length is checked. A reply of the wrong size can therefore still log its warnings before
		/// the method throws.
		/// </summary>
		[HoiType(0x01, (ushort)(0x03), HoiType.HoiMethodType.Status)]
		public bool IsInstrumentLocked(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			bool IsLocked = false;
			warnings = null;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)(0x03), ref hoiParams, ref returnParams, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
			if (returnParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			IsLocked = (bool)returnParams[0];
			return IsLocked;
		}

		/// <summary>
		/// Returns warnings on the default timeout. Its order of steps matches the timeout variant
		/// above.
		/// </summary>
		[HoiType(0x01, (ushort)(0x03), HoiType.HoiMethodType.Status)]
		public bool IsInstrumentLocked(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			bool IsLocked = false;
			warnings = null;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)(0x03), ref hoiParams, ref returnParams, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
			if (returnParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			IsLocked = (bool)returnParams[0];
			return IsLocked;
		}

		/// <summary>
		/// Sends status query 0x04 and returns two values through out parameters: element 0 becomes
		/// LockOwnerModuleId and element 1 becomes LockOwnerNodeId. In this signature the timeout
		/// follows the out parameters.
		/// </summary>
		[HoiType(0x01, (ushort)(0x04), HoiType.HoiMethodType.Status)]
		public void GetLockOwner(out ushort LockOwnerModuleId, out ushort LockOwnerNodeId, System.TimeSpan timeout)
		{
			// Both outs are zeroed first because C# requires out parameters to be assigned before
			// any return. A reply that passes the checks then overwrites them.
			LockOwnerModuleId = 0;
			LockOwnerNodeId = 0;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)(0x04), ref hoiParams, ref returnParams, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
			// Exactly two reply elements are required. Any other count raises ComLinkException
			// with ComLinkSizeOfReturnParametersNotValid before either value is cast.
			if (returnParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Each element must be a boxed ushort; a boxed int holding the same number still fails
			// the unboxing cast with InvalidCastException. For a reply of {3, 12}, the module id
			// is 3 and the node id is 12.
			LockOwnerModuleId = (ushort)returnParams[0];
			LockOwnerNodeId = (ushort)returnParams[1];
		}

		/// <summary>
		/// Default-timeout version. It needs the same two-element reply and writes the outs in the
		/// same order.
		/// </summary>
		[HoiType(0x01, (ushort)(0x04), HoiType.HoiMethodType.Status)]
		public void GetLockOwner(out ushort LockOwnerModuleId, out ushort LockOwnerNodeId)
		{
			LockOwnerModuleId = 0;
			LockOwnerNodeId = 0;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)(0x04), ref hoiParams, ref returnParams, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
			if (returnParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			LockOwnerModuleId = (ushort)returnParams[0];
			LockOwnerNodeId = (ushort)returnParams[1];
		}

		/// <summary>
		/// Returns warnings as well as the two ids. The warnings are settled before the reply
		/// length is checked, so they may already be logged when the size check throws.
		/// </summary>
		[HoiType(0x01, (ushort)(0x04), HoiType.HoiMethodType.Status)]
		public void GetLockOwner(out ushort LockOwnerModuleId, out ushort LockOwnerNodeId, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			LockOwnerModuleId = 0;
			LockOwnerNodeId = 0;
			warnings = null;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)(0x04), ref hoiParams, ref returnParams, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
			if (returnParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			LockOwnerModuleId = (ushort)returnParams[0];
			LockOwnerNodeId = (ushort)returnParams[1];
		}

		/// <summary>
		/// Returns warnings on the default timeout. The outs are zeroed, the warnings set to null,
		/// then all are filled as in the other overloads.
		/// </summary>
		[HoiType(0x01, (ushort)(0x04), HoiType.HoiMethodType.Status)]
		public void GetLockOwner(out ushort LockOwnerModuleId, out ushort LockOwnerNodeId, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			LockOwnerModuleId = 0;
			LockOwnerNodeId = 0;
			warnings = null;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)(0x04), ref hoiParams, ref returnParams, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
			if (returnParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			LockOwnerModuleId = (ushort)returnParams[0];
			LockOwnerNodeId = (ushort)returnParams[1];
		}

		/// <summary>
		/// Sends command 0x05 with no arguments, and the reply is not read. It follows the
		/// LockInstrument pattern step for step.
		/// </summary>
		[HoiType(0x01, (ushort)(0x05), HoiType.HoiMethodType.Command)]
		public void ShutDown(System.TimeSpan timeout)
		{
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x05), ref hoiParams, ref returnParams, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Default-timeout shutdown. Failures go only through ML600System.ResolveException.
		/// </summary>
		[HoiType(0x01, (ushort)(0x05), HoiType.HoiMethodType.Command)]
		public void ShutDown()
		{
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x05), ref hoiParams, ref returnParams, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Returns warnings from the shutdown reply after resolving and logging any entries.
		/// </summary>
		[HoiType(0x01, (ushort)(0x05), HoiType.HoiMethodType.Command)]
		public void ShutDown(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x05), ref hoiParams, ref returnParams, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Caller timeout plus warnings. This is the same shape as the other fourth overloads, with
		/// id 0x05.
		/// </summary>
		[HoiType(0x01, (ushort)(0x05), HoiType.HoiMethodType.Command)]
		public void ShutDown(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x05), ref hoiParams, ref returnParams, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Sends command 0x06 with no arguments. Its shape is the same as ShutDown apart from the
		/// method id.
		/// </summary>
		[HoiType(0x01, (ushort)(0x06), HoiType.HoiMethodType.Command)]
		public void Reset(System.TimeSpan timeout)
		{
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x06), ref hoiParams, ref returnParams, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Default-timeout reset, using ML600System.mSystemTimeout.
		/// </summary>
		[HoiType(0x01, (ushort)(0x06), HoiType.HoiMethodType.Command)]
		public void Reset()
		{
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x06), ref hoiParams, ref returnParams, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Returns warnings from the reset reply. A non-empty set is resolved, logged line by line
		/// and then returned.
		/// </summary>
		[HoiType(0x01, (ushort)(0x06), HoiType.HoiMethodType.Command)]
		public void Reset(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x06), ref hoiParams, ref returnParams, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Caller timeout plus warnings for command 0x06.
		/// </summary>
		[HoiType(0x01, (ushort)(0x06), HoiType.HoiMethodType.Command)]
		public void Reset(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;
			object[] hoiParams = new Object[0];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x06), ref hoiParams, ref returnParams, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Sends command 0x07, the only request in this class that carries an argument: a
		/// one-element array holding ResetAfter.
		/// </summary>
		[HoiType(0x01, (ushort)(0x07), HoiType.HoiMethodType.Command)]
		public void RestoreFactoryDefaults(bool ResetAfter, System.TimeSpan timeout)
		{
			// The array is sized to one because the request carries exactly one parameter. The
			// slot stays null until it is filled after the null checks.
			object[] hoiParams = new Object[1];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// ResetAfter is boxed into slot 0. Because the array is passed by ref, SendAndReceive
			// may replace it, and the local is not read after the call.
			hoiParams[0] = ResetAfter;

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x07), ref hoiParams, ref returnParams, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Default-timeout version, which packs ResetAfter the same way before sending.
		/// </summary>
		[HoiType(0x01, (ushort)(0x07), HoiType.HoiMethodType.Command)]
		public void RestoreFactoryDefaults(bool ResetAfter)
		{
			object[] hoiParams = new Object[1];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			hoiParams[0] = ResetAfter;

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x07), ref hoiParams, ref returnParams, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Returns warnings. Here ResetAfter is packed only after the out is set to null and both
		/// references are checked.
		/// </summary>
		[HoiType(0x01, (ushort)(0x07), HoiType.HoiMethodType.Command)]
		public void RestoreFactoryDefaults(bool ResetAfter, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;
			object[] hoiParams = new Object[1];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			hoiParams[0] = ResetAfter;

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x07), ref hoiParams, ref returnParams, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Caller timeout plus warnings. The parameter order is ResetAfter, then the timeout, then
		/// the warnings.
		/// </summary>
		[HoiType(0x01, (ushort)(0x07), HoiType.HoiMethodType.Command)]
		public void RestoreFactoryDefaults(bool ResetAfter, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;
			object[] hoiParams = new Object[1];
			object[] returnParams = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			hoiParams[0] = ResetAfter;

			try 
			{
				mComLink.SendAndReceive(mAddress, (byte)(0x01), Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(0x07), ref hoiParams, ref returnParams, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Returns the child built in the constructor. The same instance comes back on every call,
		/// so callers can keep the reference.
		/// </summary>
		public CMainCpu MainCpu
		{
			get 
			{
				return mMainCpu;
			}
		}

		public CFpgaCpu FpgaCpu
		{
			get 
			{
				return mFpgaCpu;
			}
		}

		public CLuaCpu LuaCpu
		{
			get 
			{
				return mLuaCpu;
			}
		}

		/// <summary>
		/// Returns the CML600Remoting child that was created under the "Communications" name
		/// suffix.
		/// </summary>
		public CML600Remoting Communications
		{
			get 
			{
				return mCommunications;
			}
		}

		public CPumps Pumps
		{
			get 
			{
				return mPumps;
			}
		}

		/// <summary>
		/// Returns the CPump child named with the "LeftPump" suffix. RightPump returns a separate
		/// CPump instance.
		/// </summary>
		public CPump LeftPump
		{
			get 
			{
				return mLeftPump;
			}
		}

		/// <summary>
		/// Returns the second CPump instance, distinct from LeftPump, although both were given the
		/// same address.
		/// </summary>
		public CPump RightPump
		{
			get 
			{
				return mRightPump;
			}
		}

		public CFrontPanel FrontPanel
		{
			get 
			{
				return mFrontPanel;
			}
		}

		public CMethodExecuter MethodExecuter
		{
			get 
			{
				return mMethodExecuter;
			}
		}

		public CIo Io
		{
			get 
			{
				return mIo;
			}
		}

		public CTest Test
		{
			get 
			{
				return mTest;
			}
		}

		public CNVConfiguration NVConfiguration
		{
			get 
			{
				return mNVConfiguration;
			}
		}

		public CNVExtManagedBlock NVExtManagedBlock
		{
			get 
			{
				return mNVExtManagedBlock;
			}
		}

		/// <summary>
		/// Returns the last child created in the constructor. Like every other child property here,
		/// it has no setter.
		/// </summary>
		public CSerialProtocol1 SerialProtocol1
		{
			get 
			{
				return mSerialProtocol1;
			}
		}
	}
}
