/*
 * Exposes one device object to .NET and COM callers. Each public method or property packs its
 * arguments into an object array and makes one SendAndReceive round trip over mComLink, from the
 * system's address to mDstAddress, using the method id named in its HoiType attribute. Commands
 * come in four overloads: system or caller timeout, each with or without a warnings result. A
 * ComLinkException is handed to the system's ResolveException. Device events enter through
 * RaiseEvent and go to both .NET handlers and COM listeners, and device registration is kept in
 * step as subscribers come and go.
 */
namespace Quasavel.SPEMainController.Service
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Globalization;
	using System.Runtime.InteropServices;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.Components.TransportLayer.Protocols;
	using Quasavel.SPEMainController.Service.ISPEMotorControlNamespace;

	/// <summary>
	/// The Guid fixes the COM class identity. ClassInterfaceType.AutoDual makes the runtime build a
	/// dual class interface from the public members. Adding, removing or reordering public members
	/// therefore changes the interface that COM clients bind to.
	/// </summary>
	[Guid("C7D223EE-63D8-4F45-9A3E-2E6D629B5418")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class CSPEMotorControl : HoiServer, ISPEMotorControl
	{
		/// <summary>
		/// Internal, so only code in this assembly can create the object. The base constructor
		/// receives every argument first. The body then builds the four axis objects and gives each
		/// one the same system, address table, error lookup and destination address, so all of them
		/// address the same device endpoint under their own names.
		/// </summary>
		internal CSPEMotorControl(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
			: base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
			// One variable is reused for all four names below. The initial null is overwritten
			// before it is first read.
			string subObjectName = null;

			// The name is the parent's mObjectName, a dot and a fixed suffix. For example, if
			// mObjectName is "Motor", this gives "Motor.PlateShuttleAxis". The fixed "en" culture
			// keeps the formatting independent of the machine's regional settings. mObjectName is
			// read after the base constructor has run.
			subObjectName = string.Format(new CultureInfo("en"), "{0}.{1}", this.mObjectName, "PlateShuttleAxis");
			// Passes the inherited mComLink field, not the comLink argument. The other shared
			// arguments go through unchanged. The address object is shared rather than derived per
			// axis.
			this.mPlateShuttleAxis = new CPlateShuttleAxis(sPEMainControllerSystem, this.mComLink, addressTable, errorLookup, subObjectName, address);

			subObjectName = string.Format(new CultureInfo("en"), "{0}.{1}", this.mObjectName, "UpperLifterAxis");
			// Same naming scheme with the UpperLifterAxis suffix. None of the axes depends on
			// another, so the construction order carries no data dependency.
			this.mUpperLifterAxis = new CUpperLifterAxis(sPEMainControllerSystem, this.mComLink, addressTable, errorLookup, subObjectName, address);

			subObjectName = string.Format(new CultureInfo("en"), "{0}.{1}", this.mObjectName, "LowerLifterAxis");
			// Same scheme with the LowerLifterAxis suffix. It is stored in the field that the
			// LowerLifterAxis property returns.
			this.mLowerLifterAxis = new CLowerLifterAxis(sPEMainControllerSystem, this.mComLink, addressTable, errorLookup, subObjectName, address);

			subObjectName = string.Format(new CultureInfo("en"), "{0}.{1}", this.mObjectName, "DispenseAxis");
			// The last of the four axes, suffixed DispenseAxis. From here on, every axis field is
			// set and each axis property returns the same instance on every read.
			this.mDispenseAxis = new CDispenseAxis(sPEMainControllerSystem, this.mComLink, addressTable, errorLookup, subObjectName, address);
		}

		/// <summary>
		/// Handler signature for IntrusionDetected. RaiseEvent passes a new, empty EventArgs for
		/// each delivery, so handlers receive no payload beyond the sender.
		/// </summary>
		public delegate void IntrusionDetectedEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Handler signature for StateChanged. The StateChangeEventArgs wrap a StateChange that
		/// RaiseEvent converts from the device event data.
		/// </summary>
		public delegate void StateChangedEventHandler(object sender, StateChangeEventArgs e);

		#region Implementation of ISPEMotorControl

		#region Methods

		/// <summary>
		/// Method id 2 with no arguments and the system-wide SystemTimeout. In every member of this
		/// class, the second attribute number equals the id passed to SendAndReceive, and the
		/// object number 1 appears in both places. When you change one, change the other.
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void Initialize()
		{
			// Both guards run before any packet is built. A missing transport or destination
			// therefore fails with InvalidOperationException instead of a transport error. Each
			// public member repeats them because each is its own entry point.
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// An array is built even when there are no arguments, because SendAndReceive takes the
			// parameters by ref and may replace the reference.
			object[] parameters = new object[] {
			};
			// Only ComLinkException is caught and passed to the system's ResolveException; any
			// other exception type propagates unchanged. out _ discards the reply's return
			// parameters because this overload returns nothing.
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Sends the same request as Initialize(): id 2 with no arguments. Only the wait limit
		/// differs, since it comes from the caller instead of SystemTimeout.
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void Initialize(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			// TotalMilliseconds is a double, and the cast truncates toward zero. For example, 1.5
			// s gives 1500 and 2.7 ms gives 2. A timeout must stay at or below int.MaxValue
			// milliseconds, about 24.8 days, to fit this int argument.
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Warnings form of Initialize. Besides sending the command, it returns any warnings the
		/// reply carried, after they have been run through the error lookup and logged when
		/// present.
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void Initialize(out HoiResult warnings)
		{		
			// Assigned first because an out parameter must be definitely assigned on every normal
			// return. That includes the path where the catch block handles a ComLinkException and
			// the method then returns.
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				// This SendAndReceive overload has an extra out for warnings, which the transport
				// fills in. The return parameters are still discarded.
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				// A null or empty result skips the lookup and the logging. It is returned to the
				// caller exactly as the transport produced it.
				if ((warnings != null) && (warnings.Count > 0))
				{
					// The exception only carries the warnings into the error lookup and is never
					// thrown here.
					ComLinkException exception = new ComLinkException(warnings);
					// ResolveError runs on the carrier before its HoiResult is read back, so the
					// caller gets the result as the lookup left it.
					this.mErrorLookup.ResolveError(exception);
					// Replaces the caller's warnings with the carrier's HoiResult. The caller
					// therefore sees the object after the lookup, not the raw transport output.
					warnings = exception.HoiResult;
					// Logs only when errors or warnings exist after the lookup. Semicolons in the
					// message become line breaks, so "A;B" is logged as two lines, "A" and "B".
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Combines both variations: the caller's timeout, cut to whole milliseconds, and the
		/// warnings handling of Initialize(out HoiResult).
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void Initialize(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				// The caller's wait limit replaces SystemTimeout here. The out warnings and the
				// discarded return parameters are as in the system-timeout variant.
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 3 with two float arguments. The array order is the wire order:
		/// filterPlateHeight first, then nozzleHeight. If they are swapped, each value is sent in
		/// the other's slot and nothing here reports an error.
		/// </summary>
		[HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void PlaceFilterPlate(float filterPlateHeight, float nozzleHeight)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// The floats are boxed as float, not widened to double. No range or sign check happens
			// on this side, so NaN or negative heights are sent as given.
			object[] parameters = new object[] {
				filterPlateHeight, 
				nozzleHeight, 
			};
			// SystemTimeout is read from the system object on each call, so a changed value
			// applies from the next call on.
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Same id and arguments as the first overload. TimeSpan.Zero becomes a 0 ms wait limit,
		/// which is passed to the transport unchanged.
		/// </summary>
		[HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void PlaceFilterPlate(float filterPlateHeight, float nozzleHeight, TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				filterPlateHeight, 
				nozzleHeight, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Warnings variant of id 3. The outgoing arguments are identical; only the handling of the
		/// reply differs.
		/// </summary>
		[HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void PlaceFilterPlate(float filterPlateHeight, float nozzleHeight, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				filterPlateHeight, 
				nozzleHeight, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				// Count > 0 is the trigger. A result that is not null but empty goes back to the
				// caller without a lookup or log entry.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					// The log text is the carrier's Message, so its wording depends on
					// ComLinkException and the lookup, not on this method.
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Full form of id 3, with the caller's timeout and the warnings returned.
		/// </summary>
		[HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void PlaceFilterPlate(float filterPlateHeight, float nozzleHeight, TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				filterPlateHeight, 
				nozzleHeight, 
			};
			try
			{
				// The two heights have already been placed in the array in the same order as in
				// the other id 3 overloads.
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 4 with no arguments. It has the same request layout as Initialize() and
		/// differs only by id, so the id alone tells the device which action to run.
		/// </summary>
		[HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveFilterPlate()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			// Any reply payload is discarded. A failure shows up only through ResolveException.
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 4 with a caller-supplied wait limit. A negative TimeSpan becomes a negative
		/// millisecond count and is passed on as is.
		/// </summary>
		[HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveFilterPlate(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 4 with warnings. If ResolveException returns without throwing, warnings holds null or
		/// whatever the transport wrote before it failed.
		/// </summary>
		[HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveFilterPlate(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 4 with both the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveFilterPlate(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 5, sending height and then offsetFromNozzles. It has the same two-float shape
		/// as PlaceFilterPlate with a different id, so only the id tells the two requests apart.
		/// </summary>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public void PlaceCollectionPlate(float height, float offsetFromNozzles)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// This order defines the wire order. Parameter names do not travel with the values.
			object[] parameters = new object[] {
				height, 
				offsetFromNozzles, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Timeout overload of id 5. For example, TimeSpan.FromMinutes(2) is sent as 120000.
		/// </summary>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public void PlaceCollectionPlate(float height, float offsetFromNozzles, TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				height, 
				offsetFromNozzles, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Warnings overload of id 5. A non-empty result whose post-lookup state reports neither
		/// errors nor warnings is still returned, but nothing is logged.
		/// </summary>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public void PlaceCollectionPlate(float height, float offsetFromNozzles, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				height, 
				offsetFromNozzles, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 5 with the caller's timeout and warnings together.
		/// </summary>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public void PlaceCollectionPlate(float height, float offsetFromNozzles, TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				height, 
				offsetFromNozzles, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 6 with no arguments. Nothing on this side checks that PlaceCollectionPlate ran
		/// first, so any call order reaches the device as issued.
		/// </summary>
		[HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveCollectionPlate()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Caller-timed id 6. Fractional milliseconds are dropped by the int cast.
		/// </summary>
		[HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveCollectionPlate(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 6 returning warnings. The lookup and logging run only for a non-empty result.
		/// </summary>
		[HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveCollectionPlate(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 6 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveCollectionPlate(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 7 with no arguments. This side only sends id 7 and waits. The outcome is
		/// reported through the reply, ResolveException, or the warnings overloads.
		/// </summary>
		[HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
		public void ClampFilter()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			// Whether the caller sees an exception after a ComLinkException depends on what
			// ResolveException does with it.
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Caller-timed id 7. For example, TimeSpan.FromSeconds(30) is sent as 30000.
		/// </summary>
		[HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
		public void ClampFilter(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 7 with warnings returned to the caller after the lookup.
		/// </summary>
		[HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
		public void ClampFilter(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				// The warnings out goes straight into the transport call, so whatever the
				// transport sets replaces the earlier null.
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 7 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
		public void ClampFilter(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 8 with no arguments and the system timeout.
		/// </summary>
		[HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
		public void RetrieveFilter()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 8 with a caller timeout. A TimeSpan of 999.9 ms is sent as 999.
		/// </summary>
		[HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
		public void RetrieveFilter(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 8 returning warnings. A HoiResult with a Count of zero comes back without being
		/// looked up or logged.
		/// </summary>
		[HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
		public void RetrieveFilter(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 8 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
		public void RetrieveFilter(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 9 with no arguments. Like every command here, it blocks until the reply
		/// arrives or the system timeout runs out in the transport.
		/// </summary>
		[HoiType(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveCollectionPlateToProcessArea()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 9 with the caller's wait limit.
		/// </summary>
		[HoiType(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveCollectionPlateToProcessArea(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 9 with warnings. The log entry's ';' to newline rewrite affects only the log text,
		/// not the HoiResult returned.
		/// </summary>
		[HoiType(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveCollectionPlateToProcessArea(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 9 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveCollectionPlateToProcessArea(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 10 with no arguments. It has the same request layout as the other
		/// argument-free commands, so only the id selects the action.
		/// </summary>
		[HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Command)]
		public void RetrieveCollectionPlateToIntegrationArea()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Caller-timed id 10.
		/// </summary>
		[HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Command)]
		public void RetrieveCollectionPlateToIntegrationArea(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 10 with warnings. Errors found by the lookup are logged and returned in warnings, not
		/// thrown from this block.
		/// </summary>
		[HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Command)]
		public void RetrieveCollectionPlateToIntegrationArea(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 10 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Command)]
		public void RetrieveCollectionPlateToIntegrationArea(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 11 with no arguments and the system timeout.
		/// </summary>
		[HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveWorkingStackToProcessArea()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 11 with the caller's wait limit in whole milliseconds.
		/// </summary>
		[HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveWorkingStackToProcessArea(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 11 with warnings returned after the error lookup.
		/// </summary>
		[HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveWorkingStackToProcessArea(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 11 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveWorkingStackToProcessArea(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 12 with no arguments. Its two-float namesake below uses id 13, so C# overload
		/// resolution on the arguments decides which device method is called.
		/// </summary>
		[HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Command)]
		public void ProcessToWaste()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 12 with a caller timeout. This overload takes only a TimeSpan, so it cannot be
		/// confused with the float form.
		/// </summary>
		[HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Command)]
		public void ProcessToWaste(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 12 with warnings.
		/// </summary>
		[HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Command)]
		public void ProcessToWaste(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 12 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Command)]
		public void ProcessToWaste(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 13, sending filterPlateHeight and then nozzleHeight. Despite the shared name,
		/// this is a different device method from the argument-free ProcessToWaste (id 12).
		/// </summary>
		[HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
		public void ProcessToWaste(float filterPlateHeight, float nozzleHeight)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Same argument order as PlaceFilterPlate. Keep the two in the same order if either
			// one changes.
			object[] parameters = new object[] {
				filterPlateHeight, 
				nozzleHeight, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 13 with the caller's timeout.
		/// </summary>
		[HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
		public void ProcessToWaste(float filterPlateHeight, float nozzleHeight, TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				filterPlateHeight, 
				nozzleHeight, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 13 with warnings.
		/// </summary>
		[HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
		public void ProcessToWaste(float filterPlateHeight, float nozzleHeight, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				filterPlateHeight, 
				nozzleHeight, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 13 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
		public void ProcessToWaste(float filterPlateHeight, float nozzleHeight, TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				filterPlateHeight, 
				nozzleHeight, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 14 with a single bool, sent boxed as bool. Both true and false reach the
		/// device; the choice is made on the device side.
		/// </summary>
		[HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveProcessToWasteLabware(bool leaveFilterPlate)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// One-element array. The bool is the only argument of id 14.
			object[] parameters = new object[] {
				leaveFilterPlate, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 14, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 14 with the caller's wait limit.
		/// </summary>
		[HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveProcessToWasteLabware(bool leaveFilterPlate, TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				leaveFilterPlate, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 14, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 14 with warnings.
		/// </summary>
		[HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveProcessToWasteLabware(bool leaveFilterPlate, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				leaveFilterPlate, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 14, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 14 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveProcessToWasteLabware(bool leaveFilterPlate, TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				leaveFilterPlate, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 14, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 18, with the same two heights in the same order as PlaceFilterPlate. The
		/// result of the check arrives only as a failure through ResolveException or as warnings,
		/// since this overload discards the reply.
		/// </summary>
		[HoiType(1, 18, HoiTypeAttribute.HoiMethodType.Command)]
		public void ValidateFilterPlate(float filterPlateHeight, float nozzleHeight)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				filterPlateHeight, 
				nozzleHeight, 
			};
			// No reply value is read, so a passing validation is simply a normal return.
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 18 with a caller timeout.
		/// </summary>
		[HoiType(1, 18, HoiTypeAttribute.HoiMethodType.Command)]
		public void ValidateFilterPlate(float filterPlateHeight, float nozzleHeight, TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				filterPlateHeight, 
				nozzleHeight, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 18 with warnings. Use this form to see warning-level findings that do not fail the
		/// call.
		/// </summary>
		[HoiType(1, 18, HoiTypeAttribute.HoiMethodType.Command)]
		public void ValidateFilterPlate(float filterPlateHeight, float nozzleHeight, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				filterPlateHeight, 
				nozzleHeight, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 18 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 18, HoiTypeAttribute.HoiMethodType.Command)]
		public void ValidateFilterPlate(float filterPlateHeight, float nozzleHeight, TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				filterPlateHeight, 
				nozzleHeight, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 19, sending height then offsetFromNozzles in the same order as
		/// PlaceCollectionPlate.
		/// </summary>
		[HoiType(1, 19, HoiTypeAttribute.HoiMethodType.Command)]
		public void ValidateCollectionPlate(float height, float offsetFromNozzles)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				height, 
				offsetFromNozzles, 
			};
			// As with the other commands, the reply is discarded; only failure paths carry the
			// outcome.
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 19 with a caller timeout.
		/// </summary>
		[HoiType(1, 19, HoiTypeAttribute.HoiMethodType.Command)]
		public void ValidateCollectionPlate(float height, float offsetFromNozzles, TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				height, 
				offsetFromNozzles, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 19 with warnings.
		/// </summary>
		[HoiType(1, 19, HoiTypeAttribute.HoiMethodType.Command)]
		public void ValidateCollectionPlate(float height, float offsetFromNozzles, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				height, 
				offsetFromNozzles, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 19 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 19, HoiTypeAttribute.HoiMethodType.Command)]
		public void ValidateCollectionPlate(float height, float offsetFromNozzles, TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				height, 
				offsetFromNozzles, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 20. It returns data but is sent as CommandRequest, matching its attribute. The motor
		/// is translated to its protocol value by Utils before sending.
		/// </summary>
		[HoiType(1, 20, HoiTypeAttribute.HoiMethodType.Command)]
		public uint[] GetMotorData(Motor motor)
		{
			// Initial null is replaced by the reply value before return, or the method throws.
			uint[] ret = null;
			
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				Utils.ConvertMotorToEnumValue(motor),
			};
			// Unlike the void commands, this keeps the return parameters, so the out target is a
			// named variable.
			object[] retParams = null;

			// The system timeout applies. A ComLinkException goes to ResolveException before the
			// reply is checked.
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref parameters, out retParams, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }

			// Exactly one return value is required. Zero or two values raise a ComLinkException
			// with ComLinkSizeOfReturnParametersNotValid, thrown directly and not passed to
			// ResolveException.
			if (retParams.Length != 1) throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// The single value must be a uint array, or null, which yields a null result. Any
			// other type throws InvalidCastException.
			ret = (uint[])retParams[0];
		
			return ret;
		}
		
		/// <summary>
		/// Same request as GetMotorData(Motor), with the caller's wait limit in whole milliseconds.
		/// </summary>
		[HoiType(1, 20, HoiTypeAttribute.HoiMethodType.Command)]
		public uint[] GetMotorData(Motor motor, TimeSpan timeout)
		{
			uint[] ret = null;
			
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				Utils.ConvertMotorToEnumValue(motor),
			};
			object[] retParams = null;

			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref parameters, out retParams, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }

			if (retParams.Length != 1) throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			ret = (uint[])retParams[0];
		
			return ret;
		}
		
		/// <summary>
		/// Returns the motor data and the warnings. The warnings are settled before the size check,
		/// so a size failure throws after any logging.
		/// </summary>
		[HoiType(1, 20, HoiTypeAttribute.HoiMethodType.Command)]
		public uint[] GetMotorData(Motor motor, out HoiResult warnings)
		{		
			uint[] ret = null;
			warnings = null;
			
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				Utils.ConvertMotorToEnumValue(motor),
			};
			object[] retParams = null;

			try
			{
				// The transport fills both the return parameters and the warnings from the same
				// reply.
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref parameters, out retParams, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		

			// The one-value rule applies regardless of any warnings.
			if (retParams.Length != 1) throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			ret = (uint[])retParams[0];
		
			return ret;
		}
		
		/// <summary>
		/// Caller timeout, warnings and the uint array result together.
		/// </summary>
		[HoiType(1, 20, HoiTypeAttribute.HoiMethodType.Command)]
		public uint[] GetMotorData(Motor motor, TimeSpan timeout, out HoiResult warnings)
		{		
			uint[] ret = null;
			warnings = null;
			
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				Utils.ConvertMotorToEnumValue(motor),
			};
			object[] retParams = null;

			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref parameters, out retParams, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		

			if (retParams.Length != 1) throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			ret = (uint[])retParams[0];
		
			return ret;
		}
				
		/// <summary>
		/// Method id 21, a different id from the parameterless Initialize (id 2). Passing smart
		/// therefore selects a separate device method rather than setting a flag on the same one.
		/// </summary>
		[HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
		public void Initialize(bool smart)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// The bool is the only argument, boxed as bool.
			object[] parameters = new object[] {
				smart, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 21 with the caller's wait limit.
		/// </summary>
		[HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
		public void Initialize(bool smart, TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				smart, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 21 with warnings.
		/// </summary>
		[HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
		public void Initialize(bool smart, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				smart, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 21 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
		public void Initialize(bool smart, TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				smart, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 23 with no arguments. No state records that priming has begun, so PrimeEnd can
		/// be sent without it and the device alone judges the order.
		/// </summary>
		[HoiType(1, 23, HoiTypeAttribute.HoiMethodType.Command)]
		public void PrimeBegin()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 23 with the caller's timeout.
		/// </summary>
		[HoiType(1, 23, HoiTypeAttribute.HoiMethodType.Command)]
		public void PrimeBegin(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 23 with warnings.
		/// </summary>
		[HoiType(1, 23, HoiTypeAttribute.HoiMethodType.Command)]
		public void PrimeBegin(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 23 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 23, HoiTypeAttribute.HoiMethodType.Command)]
		public void PrimeBegin(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 24 with no arguments, the counterpart by name of PrimeBegin.
		/// </summary>
		[HoiType(1, 24, HoiTypeAttribute.HoiMethodType.Command)]
		public void PrimeEnd()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 24, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 24 with the caller's timeout.
		/// </summary>
		[HoiType(1, 24, HoiTypeAttribute.HoiMethodType.Command)]
		public void PrimeEnd(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 24, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 24 with warnings.
		/// </summary>
		[HoiType(1, 24, HoiTypeAttribute.HoiMethodType.Command)]
		public void PrimeEnd(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 24, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 24 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 24, HoiTypeAttribute.HoiMethodType.Command)]
		public void PrimeEnd(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 24, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 25 with one float. offsetToFirstWell is sent as is, with no range check.
		/// </summary>
		[HoiType(1, 25, HoiTypeAttribute.HoiMethodType.Command)]
		public void DispenseBegin(float offsetToFirstWell)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// One boxed float, which is the only argument of id 25.
			object[] parameters = new object[] {
				offsetToFirstWell, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 25 with the caller's timeout.
		/// </summary>
		[HoiType(1, 25, HoiTypeAttribute.HoiMethodType.Command)]
		public void DispenseBegin(float offsetToFirstWell, TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				offsetToFirstWell, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 25 with warnings.
		/// </summary>
		[HoiType(1, 25, HoiTypeAttribute.HoiMethodType.Command)]
		public void DispenseBegin(float offsetToFirstWell, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				offsetToFirstWell, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 25 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 25, HoiTypeAttribute.HoiMethodType.Command)]
		public void DispenseBegin(float offsetToFirstWell, TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				offsetToFirstWell, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 26 with no arguments. It sends no offset, so whatever DispenseBegin set up is
		/// held by the device, not here.
		/// </summary>
		[HoiType(1, 26, HoiTypeAttribute.HoiMethodType.Command)]
		public void DispenseEnd()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 26, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 26 with the caller's timeout.
		/// </summary>
		[HoiType(1, 26, HoiTypeAttribute.HoiMethodType.Command)]
		public void DispenseEnd(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 26, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 26 with warnings.
		/// </summary>
		[HoiType(1, 26, HoiTypeAttribute.HoiMethodType.Command)]
		public void DispenseEnd(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 26, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 26 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 26, HoiTypeAttribute.HoiMethodType.Command)]
		public void DispenseEnd(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 26, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 27 with no arguments and the system timeout.
		/// </summary>
		[HoiType(1, 27, HoiTypeAttribute.HoiMethodType.Command)]
		public void PlaceEvaporator()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 27 with the caller's timeout.
		/// </summary>
		[HoiType(1, 27, HoiTypeAttribute.HoiMethodType.Command)]
		public void PlaceEvaporator(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 27 with warnings.
		/// </summary>
		[HoiType(1, 27, HoiTypeAttribute.HoiMethodType.Command)]
		public void PlaceEvaporator(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 27 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 27, HoiTypeAttribute.HoiMethodType.Command)]
		public void PlaceEvaporator(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 28 with one byte. phase can be any value from 0 to 255, and none is rejected
		/// here.
		/// </summary>
		[HoiType(1, 28, HoiTypeAttribute.HoiMethodType.Command)]
		public void EvaporateBegin(byte phase)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Boxed as byte, so the device receives a one-byte argument type.
			object[] parameters = new object[] {
				phase, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 28, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 28 with the caller's timeout.
		/// </summary>
		[HoiType(1, 28, HoiTypeAttribute.HoiMethodType.Command)]
		public void EvaporateBegin(byte phase, TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				phase, 
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 28, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 28 with warnings.
		/// </summary>
		[HoiType(1, 28, HoiTypeAttribute.HoiMethodType.Command)]
		public void EvaporateBegin(byte phase, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				phase, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 28, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 28 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 28, HoiTypeAttribute.HoiMethodType.Command)]
		public void EvaporateBegin(byte phase, TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
				phase, 
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 28, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 29 with no arguments. Nothing here tracks whether EvaporateBegin was sent.
		/// </summary>
		[HoiType(1, 29, HoiTypeAttribute.HoiMethodType.Command)]
		public void EvaporateEnd()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 29 with the caller's timeout.
		/// </summary>
		[HoiType(1, 29, HoiTypeAttribute.HoiMethodType.Command)]
		public void EvaporateEnd(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 29 with warnings.
		/// </summary>
		[HoiType(1, 29, HoiTypeAttribute.HoiMethodType.Command)]
		public void EvaporateEnd(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 29 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 29, HoiTypeAttribute.HoiMethodType.Command)]
		public void EvaporateEnd(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
				
		/// <summary>
		/// Method id 30 with no arguments, the last command id used by these methods.
		/// </summary>
		[HoiType(1, 30, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveEvaporator()
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 30, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 30 with the caller's timeout.
		/// </summary>
		[HoiType(1, 30, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveEvaporator(TimeSpan timeout)
		{
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 30, ref parameters, out _, (int)timeout.TotalMilliseconds); }
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 30 with warnings.
		/// </summary>
		[HoiType(1, 30, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveEvaporator(out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 30, ref parameters, out _, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		/// <summary>
		/// Id 30 with the caller's timeout and warnings.
		/// </summary>
		[HoiType(1, 30, HoiTypeAttribute.HoiMethodType.Command)]
		public void RemoveEvaporator(TimeSpan timeout, out HoiResult warnings)
		{		
			warnings = null;
			if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[] {
			};
			try
			{
				this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 30, ref parameters, out _, out warnings, (int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					this.mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist) this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }		
		}
		
		#region Event Handling Systems

		/// <summary>
		/// Public subscription point for event 1 of object 1. Every add asks the device to
		/// register, even when handlers are already attached. Only a remove that leaves no
		/// subscribers at all unregisters.
		/// </summary>
		public event IntrusionDetectedEventHandler IntrusionDetected
		{
			add
			{
				// Registration comes before the handler is stored. If RegisterForEvent throws, the
				// private event stays unchanged and the exception reaches the subscriber.
				RegisterForEvent(true, 1, 1);
				// Handlers are kept in a private event so the public accessors can wrap device
				// registration around them.
				this.InternalIntrusionDetected += value;
			}
			remove
			{
				// Removing a handler that was never added leaves the list unchanged, but the
				// unregistration check below still runs.
				this.InternalIntrusionDetected -= value;
				// The device registration is dropped only once no .NET handler and no COM listener
				// is left. A delegate with nothing left in it becomes null after -=, so the null test
				// covers the empty case.
				if (((this.InternalIntrusionDetected == null) || (this.InternalIntrusionDetected.GetInvocationList().Length == 0)) && (this.mListeners.Count == 0))
				{
					try
					{
						// Failures here are swallowed so that removing a handler never throws to
						// the caller.
						this.RegisterForEvent(false, 1, 1);
					}
					catch (Exception)
					{
					}
				}
			}
		}

		/// <summary>
		/// Backing store for IntrusionDetected. RaiseEvent reads its invocation list, and
		/// RemoveListener checks it for null.
		/// </summary>
		private event IntrusionDetectedEventHandler InternalIntrusionDetected;
		
		/// <summary>
		/// Same scheme as IntrusionDetected, using event id 2. Every add registers, and only the
		/// last remove unregisters, once no COM listener remains.
		/// </summary>
		public event StateChangedEventHandler StateChanged
		{
			add
			{
				// As with intrusion events, a failed registration leaves the handler out and the
				// exception reaches the subscriber.
				RegisterForEvent(true, 1, 2);
				this.InternalStateChanged += value;
			}
			remove
			{
				// With two .NET handlers and no COM listener, the first remove keeps the
				// registration. The second leaves the event null and triggers unregistration.
				this.InternalStateChanged -= value;
				if (((this.InternalStateChanged == null) || (this.InternalStateChanged.GetInvocationList().Length == 0)) && (this.mListeners.Count == 0))
				{
					try
					{
						// An unregistration error is dropped. The handler has already been removed
						// either way.
						this.RegisterForEvent(false, 1, 2);
					}
					catch (Exception)
					{
					}
				}
			}
		}

		/// <summary>
		/// Backing store for StateChanged, read by RaiseEvent for id 2 and by RemoveListener.
		/// </summary>
		private event StateChangedEventHandler InternalStateChanged;
		
		/// <summary>
		/// COM-side subscription; a null listener is ignored. Both event ids are registered on
		/// every call, before the listener is stored. If either registration throws, the list is
		/// unchanged, though the first one may already have taken effect.
		/// </summary>
		public void AddListener(ISPEMotorControlCom listener)
		{
			if (listener == null) return;

			this.RegisterForEvent(true, 1, 1);
			this.RegisterForEvent(true, 1, 2);
			// The list accepts the same listener twice, and that listener then receives each event
			// twice.
			this.mListeners.Add(listener);
		}

		/// <summary>
		/// Drops one occurrence of the listener. List.Remove removes the first match and does
		/// nothing for an unknown listener.
		/// </summary>
		public void RemoveListener(ISPEMotorControlCom listener)
		{
			if (listener == null) return;

			this.mListeners.Remove(listener);
			// While any COM listener remains, both device registrations stay in place.
			if (this.mListeners.Count > 0) return;

			// Each unregistration is tried separately and its failure is swallowed. Failing on
			// event 1 still lets event 2 be unregistered. An event with a .NET handler attached
			// stays registered.
			try
			{
				// This checks only for null, not for an empty invocation list as the event
				// accessors do. Removing the last .NET handler makes the event null, so both
				// checks agree.
				if (this.InternalIntrusionDetected == null)
					this.RegisterForEvent(false, 1, 1);
			}
			catch (Exception)
			{
			}
			try
			{
				if (this.InternalStateChanged == null)
					this.RegisterForEvent(false, 1, 2);
			}
			catch (Exception)
			{
			}
		}
		
		#endregion

		#endregion

		#region Properties

		/// <summary>
		/// Every read is a StatusRequest round trip using method id 1 and SystemTimeout.
		/// DebuggerBrowsable(Never) keeps debugger windows from evaluating it, so inspecting the
		/// object does not talk to the device.
		/// </summary>
		[HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public SPEMotorControlStatesID MotorControlState
		{
			get
			{
				// The initial value is never returned: the code below either assigns ret from the
				// reply or throws.
				SPEMotorControlStatesID ret = SPEMotorControlStatesID.Uninitialized;
				
				if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				
				object[] parameters = new object[] {
				};
				object[] retParams = null;
				
				// StatusRequest marks this as a read. Unlike the void commands, the reply's return
				// parameters are kept.
				try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref parameters, out retParams, this.mSPEMainControllerSystem.SystemTimeout); }
				catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }
				
				// A reply with anything but one value throws a ComLinkException directly,
				// bypassing ResolveException.
				if (retParams.Length != 1) throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				// Utils maps the raw reply value to the enum. The accepted raw type is up to that
				// converter.
				ret = Utils.ConvertSPEMotorControlStatesIDToEnumValue(retParams[0]);
				return ret;
			}
		}

		/// <summary>
		/// StatusRequest method id 15, one round trip per read. EffectiveLabwareParameters uses method
		/// id 16 and is converted the same way.
		/// </summary>
		[HoiType(1, 15, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public GlobalObjects.SLabwareParameters LabwareParameters
		{
			get
			{
				// Starts as a default struct, which is replaced by the converted reply or the
				// getter throws.
				GlobalObjects.SLabwareParameters ret = new GlobalObjects.SLabwareParameters();
				
				if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				
				object[] parameters = new object[] {
				};
				object[] retParams = null;
				
				try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 15, ref parameters, out retParams, this.mSPEMainControllerSystem.SystemTimeout); }
				catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }
				
				if (retParams.Length != 1) throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				// The single value must be a StructureWrapper or the cast throws
				// InvalidCastException. GlobalObjects.Utils builds the struct from it.
				ret = GlobalObjects.Utils.ConvertProtocolStructToSLabwareParametersStruct((StructureWrapper)retParams[0]);
				return ret;
			}
		}

		/// <summary>
		/// StatusRequest method id 16. It is read and converted exactly like LabwareParameters, but from
		/// a different device value.
		/// </summary>
		[HoiType(1, 16, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public GlobalObjects.SLabwareParameters EffectiveLabwareParameters
		{
			get
			{
				GlobalObjects.SLabwareParameters ret = new GlobalObjects.SLabwareParameters();
				
				if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				
				object[] parameters = new object[] {
				};
				object[] retParams = null;
				
				try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref parameters, out retParams, this.mSPEMainControllerSystem.SystemTimeout); }
				catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }
				
				if (retParams.Length != 1) throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				// Shares its converter with LabwareParameters, so a change to the struct mapping
				// affects both properties.
				ret = GlobalObjects.Utils.ConvertProtocolStructToSLabwareParametersStruct((StructureWrapper)retParams[0]);
				return ret;
			}
		}

		/// <summary>
		/// StatusRequest method id 17, which returns a single float.
		/// </summary>
		[HoiType(1, 17, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float CombinedHeight
		{
			get
			{
				float ret = (float)0;
				
				if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				
				object[] parameters = new object[] {
				};
				object[] retParams = null;
				
				try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 17, ref parameters, out retParams, this.mSPEMainControllerSystem.SystemTimeout); }
				catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }
				
				if (retParams.Length != 1) throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				// Unboxing needs an actual boxed float. A boxed double or int in the reply throws
				// InvalidCastException instead of converting.
				ret = (float)retParams[0];
				return ret;
			}
		}

		/// <summary>
		/// StatusRequest method id 22. This asks the device on every read rather than caching the result
		/// of Initialize.
		/// </summary>
		[HoiType(1, 22, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool IsInitialized
		{
			get
			{
				bool ret = false;
				
				if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				
				object[] parameters = new object[] {
				};
				object[] retParams = null;
				
				try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref parameters, out retParams, this.mSPEMainControllerSystem.SystemTimeout); }
				catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }
				
				if (retParams.Length != 1) throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				// Needs a boxed bool. Two reads may differ because each one asks the device again.
				ret = (bool)retParams[0];
				return ret;
			}
		}
		
		/// <summary>
		/// Reads and writes use different method ids: 32 for StatusRequest and 31 for CommandRequest. Both use
		/// SystemTimeout, and there are no timeout or warning overloads.
		/// </summary>
		[HoiType(1, 31, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiType(1, 32, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public byte DispenserDripDelayTime
		{
			get
			{
				byte ret = (byte)0;
				
				if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				
				object[] parameters = new object[] {
				};
				object[] retParams = null;
				
				try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 32, ref parameters, out retParams, this.mSPEMainControllerSystem.SystemTimeout); }
				catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }
				
				if (retParams.Length != 1) throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				// Unboxes a byte, so the reply must carry exactly a byte value.
				ret = (byte)retParams[0];
				return ret;
			}
			// The assigned value is the single argument of the command request. The reply payload
			// is discarded, and no readback confirms the new value.
			set
			{
				if (this.mComLink == null) throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				if (this.mDstAddress == null) throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				
				// value is the setter's implicit argument, boxed as byte. Any 0 to 255 value is
				// sent unchecked.
				object[] parameters = new object[] {					value, 
				};
				
				try { this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 31, ref parameters, out _, this.mSPEMainControllerSystem.SystemTimeout); }
				catch (ComLinkException exception) { this.mSPEMainControllerSystem.ResolveException(exception); }
			}
		}
		
		/// <summary>
		/// Returns the instance built in the constructor. Reads involve no device traffic and
		/// always yield the same object.
		/// </summary>
		public CPlateShuttleAxis PlateShuttleAxis
		{
			get
			{
				return(this.mPlateShuttleAxis);
			}
		}		
		
		/// <summary>
		/// Same pattern: a stored axis object, never replaced after construction.
		/// </summary>
		public CUpperLifterAxis UpperLifterAxis
		{
			get
			{
				return(this.mUpperLifterAxis);
			}
		}		
		
		/// <summary>
		/// Returns the lower lifter axis created in the constructor.
		/// </summary>
		public CLowerLifterAxis LowerLifterAxis
		{
			get
			{
				return(this.mLowerLifterAxis);
			}
		}		
		
		/// <summary>
		/// Returns the dispense axis created in the constructor.
		/// </summary>
		public CDispenseAxis DispenseAxis
		{
			get
			{
				return(this.mDispenseAxis);
			}
		}		
		
		#endregion

		#endregion

		#region Overrides of HoiServer
		/// <summary>
		/// Dispatches device events by e.Id. .NET handlers receive each event first, then COM
		/// listeners in the order they were added. Ids other than 1 and 2 are ignored.
		/// </summary>
		protected internal override void RaiseEvent(InstrumentEventArgs e)
		{
			switch (e.Id)
			{
				case 1:
					// One args instance is shared by every receiver of this delivery.
					var eventArgs0 = new EventArgs();
					// The invocation list is taken once, so a handler added after this point
					// misses this event. Delivery goes through the system's SendEvent, not a
					// direct invoke.
					if (this.InternalIntrusionDetected != null) { this.mSPEMainControllerSystem.SendEvent(this.InternalIntrusionDetected.GetInvocationList(), this, eventArgs0); }
					foreach (var listener in this.mListeners)
					{
						// The listener's OnIntrusionDetected method is bound into a
						// GenericEventHandler so SendEvent can deliver to COM listeners as it does
						// to .NET handlers.
						GenericEventHandler<EventArgs> internalListener = listener.OnIntrusionDetected;
						this.mSPEMainControllerSystem.SendEvent(internalListener, this, eventArgs0);
					}
				break;
				case 2:
					// Event 2 carries data. Utils converts e.Data into a StateChange before any
					// receiver is called, so a conversion failure stops delivery to all of them.
					StateChange eventArgs1 = Utils.ConvertProtocolStructToStateChangeStruct(e.Data);
					// Wrapped once and shared by the .NET handlers and every listener.
					var eventArgs2 = new StateChangeEventArgs(eventArgs1);
					if (this.InternalStateChanged != null) { this.mSPEMainControllerSystem.SendEvent(this.InternalStateChanged.GetInvocationList(), this, eventArgs2); }
					foreach (var listener in this.mListeners)
					{
						// Binds each listener's OnStateChanged the same way intrusion events bind
						// OnIntrusionDetected.
						GenericEventHandler<StateChangeEventArgs> internalListener = listener.OnStateChanged;
						this.mSPEMainControllerSystem.SendEvent(internalListener, this, eventArgs2);
					}
				break;
			}
		}
		#endregion

		#region Fields

		/// <summary>
		/// COM listeners from AddListener, in insertion order. The readonly reference never
		/// changes, but its contents do. Its count, together with the .NET handlers, decides when
		/// device registrations are dropped.
		/// </summary>
		private readonly List<ISPEMotorControlCom> mListeners = new List<ISPEMotorControlCom>();

		/// <summary>
		/// The four axis fields are set once in the constructor and returned by the read-only
		/// properties. They are hidden from debugger windows.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CPlateShuttleAxis mPlateShuttleAxis;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CUpperLifterAxis mUpperLifterAxis;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CLowerLifterAxis mLowerLifterAxis;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CDispenseAxis mDispenseAxis;

		#endregion
	}
}
