/*
 * Gives device component objects a common base that answers the standard HOI-Lite introspection
 * requests: object info, method info, sub-object info, interface descriptors and enumeration info.
 * The constructor resolves the object's HARP address from an address table and merges in the
 * caller's module, node and object IDs. Every request method sends a status request to that
 * address through the ComLink given at construction, then unpacks the positional reply vector into
 * typed out parameters. Each request has four overloads, crossing the system default timeout
 * versus an explicit one with whether device warnings are returned, resolved and logged. Transport
 * failures are handed to ML600System.ResolveException, and a reply of the wrong length raises a
 * ComLinkException.
 */
using System;

using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.ML600.IHOILiteDefaultMethodsNamespace;

namespace Quasavel.ML600
{
	/// <summary>
	/// A HOI-Lite base for all device components
	/// </summary>
	[System.Runtime.InteropServices.Guid("F2640EF2-09E2-4213-A1EE-583A24F18234")]
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	public abstract class HoiServer : IHOILiteDefaultMethods
	{
		#region Fields
		/// <summary>
		/// Channel that every request is sent over. Each request method checks it for null before
		/// building anything, so clearing it makes every request throw NullReferenceException.
		/// </summary>
		protected ComLink mComLink;
		/// <summary>
		/// Queried only in the constructor, to map the object name to its base HARP address.
		/// </summary>
		internal HOIAddressTable mAddressTable;
		/// <summary>
		/// Read only by the warning-returning overloads. A non-empty warnings result is passed
		/// through ResolveError before it is handed back to the caller and logged.
		/// </summary>
		internal HOIErrorLookup mErrorLookup;
		/// <summary>
		/// Target of every request. It is built in the constructor and exposed through Address,
		/// whose holder receives this same instance and can change its IDs.
		/// </summary>
		protected HarpAddress mAddress;
		/// <summary>
		/// Name the address was looked up by, stored exactly as given.
		/// </summary>
		protected string mObjectName;
		#endregion

		#region Constructors
		/// <summary>
		/// Stores the collaborators and derives the address. The table entry for objectName
		/// supplies the base, the module ID always comes from the address argument, and the node
		/// and object IDs come from it only where the table entry holds zero. For example, a table
		/// entry with NodeID 3 and ObjectID 0, combined with an argument of ModuleID 2, NodeID 7
		/// and ObjectID 9, ends as ModuleID 2, NodeID 3, ObjectID 9.
		/// </summary>
		internal HoiServer(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
		{			
			mComLink = comLink;
			
			mAddressTable = addressTable;
			mErrorLookup = errorLookup;

			mAddress = null;
			mObjectName = objectName;
			// The lookup result is dereferenced on the next line, so the table must return an
			// address for objectName. The returned object is then modified in place; no copy is
			// made here.
			mAddress = mAddressTable.LookupAddress(objectName);
			// The module ID is overwritten unconditionally, so the caller's value replaces
			// whatever the table held.
			mAddress.ModuleID = address.ModuleID;
			// Zero counts as unset in the table entry, so only a zero node ID is replaced by the
			// caller's; any non-zero table value is kept.
			if(mAddress.NodeID == 0)
				mAddress.NodeID = address.NodeID;
			// The object ID follows the same rule: the caller's value is used only when the table
			// entry holds zero.
			if(mAddress.ObjectID == 0)
				mAddress.ObjectID = address.ObjectID;
		}
		#endregion

		#region HOI Methods
		#region HOI Method 0: ObjectInfo (Status) with parameter timeout
		/// <summary>
		/// Get name, version, method mask and number of sub-objects.
		/// </summary>
		/// <param name="name">Object name</param>
		/// <param name="version">Version string</param>
		/// <param name="methods">Method mask</param>
		/// <param name="subobjects">Number of sub-objects</param>
		[HoiType(0, 1, HoiType.HoiMethodType.Status)]
		public void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects)
		{
			// Every out parameter gets a default before any check, because C# requires out
			// parameters to be assigned before a normal return. Callers never observe these
			// defaults when an exception escapes.
			name = null;
			version = null;
			methods = 0;
			subobjects = 0;

			// Both collaborators are checked before any vector is built or sent. A missing link or
			// address therefore fails immediately with a descriptive message rather than somewhere
			// inside SendAndReceive.
			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			// ObjectInfo takes no request arguments, so an empty vector is sent. SendAndReceive
			// fills replyVector through its ref parameter.
			object[] parameterVector = new object[0];			
			object[] replyVector = null;

			try
			{
				// Sends interface 0, a status request, method number 1, with the library-wide
				// default timeout from ML600System.mSystemTimeout. The same 0 and 1 appear in this
				// method's HoiType attribute.
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref parameterVector, ref replyVector, ML600System.mSystemTimeout);
			}
			catch(ComLinkException ex)
			{
				// A transport failure is passed to ML600System.ResolveException rather than
				// rethrown here. Execution reaches the length check below only if that call
				// returns.
				ML600System.ResolveException(ex);
			}
			// The reply is positional. Exactly four items are expected, in the order name,
			// version, method mask, sub-object count. Any other count is reported as
			// ComLinkSizeOfReturnParametersNotValid instead of being cast.
			if(replyVector.Length != 4)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			// These casts unbox, so each reply item must hold exactly the boxed type named. A
			// method mask arriving as an int raises InvalidCastException instead of converting,
			// and a null in a value-type slot raises NullReferenceException.
			name = (string) replyVector[0];
			version = (string) replyVector[1];
			methods = (uint) replyVector[2];
			subobjects = (ushort) replyVector[3];
		}

		/// <summary>
		/// Get name, version, method mask and number of sub-objects.
		/// </summary>
		/// <param name="name">Object name</param>
		/// <param name="version">Version string</param>
		/// <param name="methods">Method mask</param>
		/// <param name="subobjects">Number of sub-objects</param>
		/// <param name="timeout">Method execute timeout</param>
		[HoiType(0, 1, HoiType.HoiMethodType.Status)]
		public void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects, TimeSpan timeout)
		{
			// The request matches the overload above, except that the caller's TimeSpan replaces
			// the system default timeout.
			name = null;
			version = null;
			methods = 0;
			subobjects = 0;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[0];			
			object[] replyVector = null;

			try
			{
				// TotalMilliseconds is a double, and the cast to int truncates toward zero. A
				// timeout of 250.7 ms is sent as 250, and anything under one millisecond is sent
				// as 0.
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref parameterVector, ref replyVector, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			if(replyVector.Length != 4)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			// Decoding matches the default-timeout overload: the string casts accept a null item,
			// while the uint and ushort slots must hold exactly those boxed types.
			name = (string) replyVector[0];
			version = (string) replyVector[1];
			methods = (uint) replyVector[2];
			subobjects = (ushort) replyVector[3];
		}
		#endregion
		
		#region HOI Method 0: ObjectInfo (Status) with return value warnings
		/// <summary>
		/// Get name, version, method mask and number of sub-objects.
		/// </summary>
		/// <param name="name">Object name</param>
		/// <param name="version">Version string</param>
		/// <param name="methods">Method mask</param>
		/// <param name="subobjects">Number of sub-objects</param>
		/// <param name="warnings">The warnings flag on completion of the command</param>
		[HoiType(0, 1, HoiType.HoiMethodType.Status)]
		public void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects, out HoiResult warnings)
		{
			// In this warning-returning variant, the extra out parameter starts null and is filled
			// by SendAndReceive through its ref argument.
			name = null;
			version = null;
			methods = 0;
			subobjects = 0;
			warnings = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[0];			
			object[] replyVector = null;

			try
			{
				// This SendAndReceive overload also reports warnings through the ref argument, so
				// a call that returns normally can still carry entries there.
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref parameterVector, ref replyVector, ref warnings, ML600System.mSystemTimeout);

				// The warnings are resolved and logged only when at least one came back. An empty
				// result is returned to the caller unchanged.
				if(warnings.Count > 0)
				{
					// The warnings are wrapped in a ComLinkException only so ResolveError can
					// process them, and the exception is never thrown. Its HoiResult after
					// resolution replaces the raw warnings handed back to the caller.
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					// The resolved text is written to the ComLink log after every occurrence of
					// one character code is replaced by another throughout the string.
					mComLink.InsertLogEntry(warnings.ToString().Replace((char)59, (char)10));
				}
			}
			catch(ComLinkException ex)
			{
				// Any ComLinkException raised inside the try is routed to ResolveException,
				// whether it comes from the send itself or from the warning resolution and
				// logging.
				ML600System.ResolveException(ex);
			}
			// The length is checked only after the warnings have been handled, so warnings are
			// already logged even when the reply shape is then rejected.
			if(replyVector.Length != 4)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			name = (string) replyVector[0];
			version = (string) replyVector[1];
			methods = (uint) replyVector[2];
			subobjects = (ushort) replyVector[3];
		}

		/// <summary>
		/// Get name, version, method mask and number of sub-objects.
		/// </summary>
		/// <param name="name">Object name</param>
		/// <param name="version">Version string</param>
		/// <param name="methods">Method mask</param>
		/// <param name="subobjects">Number of sub-objects</param>
		/// <param name="timeout">Method execute timeout</param>
		/// <param name="warnings">The warnings flag on completion of the command</param>
		[HoiType(0, 1, HoiType.HoiMethodType.Status)]
		public void ObjectInfo(out string name, out string version, out uint methods, out ushort subobjects, TimeSpan timeout, out HoiResult warnings)
		{
			// This variant takes both an explicit timeout and returned warnings. Its steps
			// otherwise match the default-timeout warning overload, including the order of logging
			// before the length check.
			name = null;
			version = null;
			methods = 0;
			subobjects = 0;
			warnings = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[0];			
			object[] replyVector = null;

			try
			{
				// The timeout is truncated to whole milliseconds as in the other TimeSpan
				// overloads; for example, TimeSpan.FromSeconds(2) is sent as 2000.
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref parameterVector, ref replyVector, ref warnings, (int)timeout.TotalMilliseconds);

				if(warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					// Logging happens inside the try, so a failure while writing the log entry is
					// also handed to ResolveException.
					mComLink.InsertLogEntry(warnings.ToString().Replace((char)59, (char)10));
				}
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			if(replyVector.Length != 4)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			name = (string) replyVector[0];
			version = (string) replyVector[1];
			methods = (uint) replyVector[2];
			subobjects = (ushort) replyVector[3];
		}
		#endregion

		#region HOI Method 1: MethodInfo (Status) with parameter timeout
		/// <summary>
		/// Get information on an indexed method.
		/// </summary>
		/// <param name="method">Method index</param>
		/// <param name="interfaceid">Method interface id</param>
		/// <param name="action">Method action code</param>
		/// <param name="actionid">Method action code</param>
		/// <param name="name">Method name</param>
		/// <param name="parametertypes">Parameter types</param>
		/// <param name="parameternames">Enum of parameter names</param>
		[HoiType(0, 2, HoiType.HoiMethodType.Status)]
		public void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames)
		{
			// Asks the device to describe one of its methods by index. The index is the single
			// request argument, and six items come back: interface id, action, action id, name,
			// parameter types and parameter names.
			interfaceid = 0;
			action = 0;
			actionid = 0;
			name = null;
			parametertypes = null;
			parameternames = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			// A one-slot vector carries the method index, boxed as uint because that is the
			// declared parameter type.
			object[] parameterVector = new object[1];			
			object[] replyVector = null;
			parameterVector[0] = method;

			try
			{
				// Method number 2 on interface 0, matching this method's HoiType attribute.
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref parameterVector, ref replyVector, ML600System.mSystemTimeout);
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			// Exactly six items are required. Any other count raises
			// ComLinkSizeOfReturnParametersNotValid before any cast is attempted.
			if(replyVector.Length != 6)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			// The byte and ushort unboxing casts demand exactly those types in the reply. A value
			// boxed as int throws InvalidCastException even when it would fit.
			interfaceid = (byte) replyVector[0];
			action = (byte) replyVector[1];
			actionid = (ushort) replyVector[2];
			name = (string) replyVector[3];
			parametertypes = (string) replyVector[4];
			parameternames = (string) replyVector[5];
		}

		/// <summary>
		/// Get information on an indexed method.
		/// </summary>
		/// <param name="method">Method index</param>
		/// <param name="interfaceid">Method interface id</param>
		/// <param name="action">Method action code</param>
		/// <param name="actionid">Method action code</param>
		/// <param name="name">Method name</param>
		/// <param name="parametertypes">Parameter types</param>
		/// <param name="parameternames">Enum of parameter names</param>
		/// <param name="timeout">Method execute timeout</param>
		[HoiType(0, 2, HoiType.HoiMethodType.Status)]
		public void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames, TimeSpan timeout)
		{
			// Explicit-timeout form of MethodInfo; the request and the six-item reply layout are
			// unchanged.
			interfaceid = 0;
			action = 0;
			actionid = 0;
			name = null;
			parametertypes = null;
			parameternames = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[1];			
			object[] replyVector = null;
			parameterVector[0] = method;

			try
			{
				// The timeout is truncated to whole milliseconds before sending, so fractional
				// milliseconds are dropped.
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref parameterVector, ref replyVector, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			if(replyVector.Length != 6)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			interfaceid = (byte) replyVector[0];
			action = (byte) replyVector[1];
			actionid = (ushort) replyVector[2];
			name = (string) replyVector[3];
			parametertypes = (string) replyVector[4];
			parameternames = (string) replyVector[5];
		}
		#endregion
		
		#region HOI Method 1: MethodInfo (Status) with return value warnings
		/// <summary>
		/// Get information on an indexed method.
		/// </summary>
		/// <param name="method">Method index</param>
		/// <param name="interfaceid">Method interface id</param>
		/// <param name="action">Method action code</param>
		/// <param name="actionid">Method action code</param>
		/// <param name="name">Method name</param>
		/// <param name="parametertypes">Parameter types</param>
		/// <param name="parameternames">Enum of parameter names</param>
		/// <param name="warnings">The warnings flag on completion of the command</param>
		[HoiType(0, 2, HoiType.HoiMethodType.Status)]
		public void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames, out HoiResult warnings)
		{
			// Warning-returning MethodInfo. It sends the same request and expects the same
			// six-item reply, and any warnings are resolved through mErrorLookup before being
			// returned.
			interfaceid = 0;
			action = 0;
			actionid = 0;
			name = null;
			parametertypes = null;
			parameternames = null;
			warnings = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[1];			
			object[] replyVector = null;
			parameterVector[0] = method;

			try
			{
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref parameterVector, ref replyVector, ref warnings, ML600System.mSystemTimeout);

				// As in every warning overload, resolution and logging happen inside the try, so
				// their ComLinkExceptions also reach ResolveException.
				if(warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace((char)59, (char)10));
				}
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			if(replyVector.Length != 6)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			interfaceid = (byte) replyVector[0];
			action = (byte) replyVector[1];
			actionid = (ushort) replyVector[2];
			name = (string) replyVector[3];
			parametertypes = (string) replyVector[4];
			parameternames = (string) replyVector[5];
		}

		/// <summary>
		/// Get information on an indexed method.
		/// </summary>
		/// <param name="method">Method index</param>
		/// <param name="interfaceid">Method interface id</param>
		/// <param name="action">Method action code</param>
		/// <param name="actionid">Method action code</param>
		/// <param name="name">Method name</param>
		/// <param name="parametertypes">Parameter types</param>
		/// <param name="parameternames">Enum of parameter names</param>
		/// <param name="timeout">Method execute timeout</param>
		/// <param name="warnings">The warnings flag on completion of the command</param>
		[HoiType(0, 2, HoiType.HoiMethodType.Status)]
		public void MethodInfo(uint method, out byte interfaceid, out byte action, out ushort actionid, out string name, out string parametertypes, out string parameternames, TimeSpan timeout, out HoiResult warnings)
		{
			// MethodInfo with both an explicit timeout and returned warnings.
			interfaceid = 0;
			action = 0;
			actionid = 0;
			name = null;
			parametertypes = null;
			parameternames = null;
			warnings = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[1];			
			object[] replyVector = null;
			parameterVector[0] = method;

			try
			{
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref parameterVector, ref replyVector, ref warnings, (int)timeout.TotalMilliseconds);

				if(warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace((char)59, (char)10));
				}
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			// By this point any warnings have already been resolved and logged, even if this
			// length check then fails.
			if(replyVector.Length != 6)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			interfaceid = (byte) replyVector[0];
			action = (byte) replyVector[1];
			actionid = (ushort) replyVector[2];
			name = (string) replyVector[3];
			parametertypes = (string) replyVector[4];
			parameternames = (string) replyVector[5];
		}
		#endregion

		#region HOI Method 3: SubObjectInfo (Status) with parameter timeout
		/// <summary>
		/// Get information on an indexed sub-object.
		/// </summary>
		/// <param name="subobject">Sub-object index</param>
		/// <param name="moduleID">Module identifier</param>
		/// <param name="nodeID">Node identifier</param>
		/// <param name="objectID">Object identifier</param>
		[HoiType(0, 3, HoiType.HoiMethodType.Status)]
		public void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID)
		{
			// Requests the address of a sub-object by index. The index is sent as a ushort, and
			// three ushort IDs come back: module, node and object.
			moduleID = 0;
			nodeID = 0;
			objectID = 0;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[1];			
			object[] replyVector = null;
			// The index is boxed as ushort, unlike the uint index in MethodInfo and the byte id in
			// EnumInfo. The boxed type is whatever the declared parameter type is.
			parameterVector[0] = subobject;

			try
			{
				// Method number 3 on interface 0, matching this method's HoiType attribute.
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref parameterVector, ref replyVector, ML600System.mSystemTimeout);
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			// Exactly three items are required, in module, node, object order.
			if(replyVector.Length != 3)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			// The returned IDs are only passed back to the caller. They are not merged into
			// mAddress or any other field.
			moduleID = (ushort) replyVector[0];
			nodeID = (ushort) replyVector[1];
			objectID = (ushort) replyVector[2];
		}

		/// <summary>
		/// Get information on an indexed sub-object.
		/// </summary>
		/// <param name="subobject">Sub-object index</param>
		/// <param name="moduleID">Module identifier</param>
		/// <param name="nodeID">Node identifier</param>
		/// <param name="objectID">Object identifier</param>
		/// <param name="timeout">Method execute timeout</param>
		[HoiType(0, 3, HoiType.HoiMethodType.Status)]
		public void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID, TimeSpan timeout)
		{
			// Explicit-timeout SubObjectInfo; the request and the three-item reply are unchanged.
			moduleID = 0;
			nodeID = 0;
			objectID = 0;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[1];			
			object[] replyVector = null;
			parameterVector[0] = subobject;

			try
			{
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref parameterVector, ref replyVector, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			if(replyVector.Length != 3)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			moduleID = (ushort) replyVector[0];
			nodeID = (ushort) replyVector[1];
			objectID = (ushort) replyVector[2];
		}
		#endregion
		
		#region HOI Method 3: SubObjectInfo (Status) with return value warnings
		/// <summary>
		/// Get information on an indexed sub-object.
		/// </summary>
		/// <param name="subobject">Sub-object index</param>
		/// <param name="moduleID">Module identifier</param>
		/// <param name="nodeID">Node identifier</param>
		/// <param name="objectID">Object identifier</param>
		/// <param name="warnings">The warnings flag on completion of the command</param>
		[HoiType(0, 3, HoiType.HoiMethodType.Status)]
		public void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID, out HoiResult warnings)
		{
			// Warning-returning SubObjectInfo. It sends the same ushort index and expects the same
			// three IDs, with warnings handled as in the other warning overloads.
			moduleID = 0;
			nodeID = 0;
			objectID = 0;
			warnings = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[1];			
			object[] replyVector = null;
			parameterVector[0] = subobject;

			try
			{
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref parameterVector, ref replyVector, ref warnings, ML600System.mSystemTimeout);

				if(warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace((char)59, (char)10));
				}
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			if(replyVector.Length != 3)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			moduleID = (ushort) replyVector[0];
			nodeID = (ushort) replyVector[1];
			objectID = (ushort) replyVector[2];
		}

		/// <summary>
		/// Get information on an indexed sub-object.
		/// </summary>
		/// <param name="subobject">Sub-object index</param>
		/// <param name="moduleID">Module identifier</param>
		/// <param name="nodeID">Node identifier</param>
		/// <param name="objectID">Object identifier</param>
		/// <param name="timeout">Method execute timeout</param>
		/// <param name="warnings">The warnings flag on completion of the command</param>
		[HoiType(0, 3, HoiType.HoiMethodType.Status)]
		public void SubObjectInfo(ushort subobject, out ushort moduleID, out ushort nodeID, out ushort objectID, TimeSpan timeout, out HoiResult warnings)
		{
			// SubObjectInfo with both an explicit timeout and returned warnings.
			moduleID = 0;
			nodeID = 0;
			objectID = 0;
			warnings = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[1];			
			object[] replyVector = null;
			parameterVector[0] = subobject;

			try
			{
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref parameterVector, ref replyVector, ref warnings, (int)timeout.TotalMilliseconds);

				if(warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace((char)59, (char)10));
				}
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			// The three-item check runs after warning handling, so warnings are already logged
			// when a wrongly sized reply is rejected.
			if(replyVector.Length != 3)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			moduleID = (ushort) replyVector[0];
			nodeID = (ushort) replyVector[1];
			objectID = (ushort) replyVector[2];
		}
		#endregion

		#region HOI Method 4: InterfaceDescriptors (Status) with parameter timeout
		/// <summary>
		/// Get interface descriptors.
		/// </summary>
		/// <param name="interfaceIds">Interface ids</param>
		/// <param name="interfaceDescriptors">Interface descriptors</param>
		[HoiType(0, 4, HoiType.HoiMethodType.Status)]
		public void InterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors)
		{
			// Requests all interface descriptors of the object in one call. No arguments are sent,
			// and two arrays come back: interface ids and descriptor strings.
			interfaceIds = null;
			interfaceDescriptors = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[0];			
			object[] replyVector = null;

			try
			{
				// Method number 4 on interface 0, matching this method's HoiType attribute.
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref parameterVector, ref replyVector, ML600System.mSystemTimeout);
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			if(replyVector.Length != 2)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			// These are reference casts on arrays. A null item passes through as null, while an
			// array of an unrelated type such as int[] throws InvalidCastException.
			interfaceIds = (byte[]) replyVector[0];
			interfaceDescriptors = (string[]) replyVector[1];
		}

		/// <summary>
		/// Get interface descriptors.
		/// </summary>
		/// <param name="interfaceIds">Interface ids</param>
		/// <param name="interfaceDescriptors">Interface descriptors</param>
		/// <param name="timeout">Method execute timeout</param>
		[HoiType(0, 4, HoiType.HoiMethodType.Status)]
		public void InterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors, TimeSpan timeout)
		{
			// Explicit-timeout InterfaceDescriptors; the request is still empty and the reply
			// still has two items.
			interfaceIds = null;
			interfaceDescriptors = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[0];			
			object[] replyVector = null;

			try
			{
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref parameterVector, ref replyVector, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			if(replyVector.Length != 2)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			interfaceIds = (byte[]) replyVector[0];
			interfaceDescriptors = (string[]) replyVector[1];
		}
		#endregion
		
		#region HOI Method 4: InterfaceDescriptors (Status) with return value warnings
		/// <summary>
		/// Get interface descriptors.
		/// </summary>
		/// <param name="interfaceIds">Interface ids</param>
		/// <param name="interfaceDescriptors">Interface descriptors</param>
		/// <param name="warnings">The warnings flag on completion of the command</param>
		[HoiType(0, 4, HoiType.HoiMethodType.Status)]
		public void InterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors, out HoiResult warnings)
		{
			// Warning-returning InterfaceDescriptors, with the same empty request and two-array
			// reply.
			interfaceIds = null;
			interfaceDescriptors = null;
			warnings = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[0];			
			object[] replyVector = null;

			try
			{
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref parameterVector, ref replyVector, ref warnings, ML600System.mSystemTimeout);

				if(warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace((char)59, (char)10));
				}
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			if(replyVector.Length != 2)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			interfaceIds = (byte[]) replyVector[0];
			interfaceDescriptors = (string[]) replyVector[1];
		}

		/// <summary>
		/// Get interface descriptors.
		/// </summary>
		/// <param name="interfaceIds">Interface ids</param>
		/// <param name="interfaceDescriptors">Interface descriptors</param>
		/// <param name="timeout">Method execute timeout</param>
		/// <param name="warnings">The warnings flag on completion of the command</param>
		[HoiType(0, 4, HoiType.HoiMethodType.Status)]
		public void InterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors, TimeSpan timeout, out HoiResult warnings)
		{
			// InterfaceDescriptors with both an explicit timeout and returned warnings.
			interfaceIds = null;
			interfaceDescriptors = null;
			warnings = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[0];			
			object[] replyVector = null;

			try
			{
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref parameterVector, ref replyVector, ref warnings, (int)timeout.TotalMilliseconds);

				if(warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace((char)59, (char)10));
				}
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			// As in the other warning overloads, the length check follows warning logging.
			if(replyVector.Length != 2)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			interfaceIds = (byte[]) replyVector[0];
			interfaceDescriptors = (string[]) replyVector[1];
		}
		#endregion

		#region HOI Method 5: EnumInfo (Status) with parameter timeout
		/// <summary>
		/// Get enumeration information.
		/// </summary>
		/// <param name="interfaceId">Interface id</param>
		/// <param name="enumerationNames">Enum type names</param>
		/// <param name="numberEnumerationValues">Number of enumeration values per enumeration</param>
		/// <param name="enumerationValues">Enum values</param>
		/// <param name="enumerationValueDescriptions">Enum value descriptions</param>
		[HoiType(0, 5, HoiType.HoiMethodType.Status)]
		public void EnumInfo(byte interfaceId, out string[] enumerationNames, out uint[] numberEnumerationValues, out int[] enumerationValues, out string[] enumerationValueDescriptions)
		{
			// Requests the enumeration data of one interface, identified by a byte sent as the
			// only argument. Four arrays are expected back: enumeration names, per-enumeration
			// value counts, values and value descriptions.
			enumerationNames = null;
			numberEnumerationValues = null;
			enumerationValues = null;
			enumerationValueDescriptions = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[1];			
			object[] replyVector = null;
			parameterVector[0] = interfaceId;

			try
			{
				// Method number 5 on interface 0, matching this method's HoiType attribute.
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref parameterVector, ref replyVector, ML600System.mSystemTimeout);
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			if(replyVector.Length != 4)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			// The arrays are returned exactly as received. Their lengths are not compared with
			// each other or with the counts here.
			enumerationNames = (string[]) replyVector[0];
			numberEnumerationValues = (uint[]) replyVector[1];
			enumerationValues = (int[]) replyVector[2];
			enumerationValueDescriptions = (string[]) replyVector[3];
		}

		/// <summary>
		/// Get enumeration information.
		/// </summary>
		/// <param name="interfaceId">Interface id</param>
		/// <param name="enumerationNames">Enum type names</param>
		/// <param name="numberEnumerationValues">Number of enumeration values per enumeration</param>
		/// <param name="enumerationValues">Enum values</param>
		/// <param name="enumerationValueDescriptions">Enum value descriptions</param>
		/// <param name="timeout">Method execute timeout</param>
		[HoiType(0, 5, HoiType.HoiMethodType.Status)]
		public void EnumInfo(byte interfaceId, out string[] enumerationNames, out uint[] numberEnumerationValues, out int[] enumerationValues, out string[] enumerationValueDescriptions, TimeSpan timeout)
		{
			// Explicit-timeout EnumInfo; the byte interface id and the four-array reply are
			// unchanged.
			enumerationNames = null;
			numberEnumerationValues = null;
			enumerationValues = null;
			enumerationValueDescriptions = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[1];			
			object[] replyVector = null;
			parameterVector[0] = interfaceId;

			try
			{
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref parameterVector, ref replyVector, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			if(replyVector.Length != 4)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			enumerationNames = (string[]) replyVector[0];
			numberEnumerationValues = (uint[]) replyVector[1];
			enumerationValues = (int[]) replyVector[2];
			enumerationValueDescriptions = (string[]) replyVector[3];
		}
		#endregion
		
		#region HOI Method 5: EnumInfo (Status) with return value warnings
		/// <summary>
		/// Get enumeration information.
		/// </summary>
		/// <param name="interfaceId">Interface id</param>
		/// <param name="enumerationNames">Enum type names</param>
		/// <param name="numberEnumerationValues">Number of enumeration values per enumeration</param>
		/// <param name="enumerationValues">Enum values</param>
		/// <param name="enumerationValueDescriptions">Enum value descriptions</param>
		/// <param name="warnings">The warnings flag on completion of the command</param>
		[HoiType(0, 5, HoiType.HoiMethodType.Status)]
		public void EnumInfo(byte interfaceId, out string[] enumerationNames, out uint[] numberEnumerationValues, out int[] enumerationValues, out string[] enumerationValueDescriptions, out HoiResult warnings)
		{
			// Warning-returning EnumInfo, with the same single-byte request and four-array reply.
			enumerationNames = null;
			numberEnumerationValues = null;
			enumerationValues = null;
			enumerationValueDescriptions = null;
			warnings = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[1];			
			object[] replyVector = null;
			parameterVector[0] = interfaceId;

			try
			{
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref parameterVector, ref replyVector, ref warnings, ML600System.mSystemTimeout);

				if(warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace((char)59, (char)10));
				}
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			if(replyVector.Length != 4)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			enumerationNames = (string[]) replyVector[0];
			numberEnumerationValues = (uint[]) replyVector[1];
			enumerationValues = (int[]) replyVector[2];
			enumerationValueDescriptions = (string[]) replyVector[3];
		}

		/// <summary>
		/// Get enumeration information.
		/// </summary>
		/// <param name="interfaceId">Interface id</param>
		/// <param name="enumerationNames">Enum type names</param>
		/// <param name="numberEnumerationValues">Number of enumeration values per enumeration</param>
		/// <param name="enumerationValues">Enum values</param>
		/// <param name="enumerationValueDescriptions">Enum value descriptions</param>
		/// <param name="timeout">Method execute timeout</param>
		/// <param name="warnings">The warnings flag on completion of the command</param>
		[HoiType(0, 5, HoiType.HoiMethodType.Status)]
		public void EnumInfo(byte interfaceId, out string[] enumerationNames, out uint[] numberEnumerationValues, out int[] enumerationValues, out string[] enumerationValueDescriptions, TimeSpan timeout, out HoiResult warnings)
		{
			// EnumInfo with both an explicit timeout and returned warnings.
			enumerationNames = null;
			numberEnumerationValues = null;
			enumerationValues = null;
			enumerationValueDescriptions = null;
			warnings = null;

			if(mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if(mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");

			object[] parameterVector = new object[1];			
			object[] replyVector = null;
			parameterVector[0] = interfaceId;

			try
			{
				mComLink.SendAndReceive(mAddress, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref parameterVector, ref replyVector, ref warnings, (int)timeout.TotalMilliseconds);

				if(warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace((char)59, (char)10));
				}
			}
			catch(ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
			// The four-item check comes after warning handling, as in every warning overload.
			if(replyVector.Length != 4)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			
			enumerationNames = (string[]) replyVector[0];
			numberEnumerationValues = (uint[]) replyVector[1];
			enumerationValues = (int[]) replyVector[2];
			enumerationValueDescriptions = (string[]) replyVector[3];
		}
		#endregion
		#endregion

		#region Properties
		/// <summary>
		/// The HARP address of this object
		/// </summary>
		public HarpAddress Address
		{
			// Returns the same instance every request is sent to, so a caller that changes its IDs
			// redirects all later requests from this object.
			get
			{
				return mAddress;
			}
		}
		#endregion
	}
}
