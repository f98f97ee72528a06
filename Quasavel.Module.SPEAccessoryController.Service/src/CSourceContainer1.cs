/*
 * Turns each property read or write on a remote source-container object into one blocking
 * request/response over the ComLink. Each request goes from the owning system's address to this
 * object's destination address, with interface byte 1, a per-property method number and the system
 * timeout. Reads send no arguments as a status request and unbox exactly one returned value;
 * writes send the new value as a command request. Instrument event 1 arrives through RaiseEvent
 * and is forwarded both to .NET event handlers and to listeners added with AddListener. The
 * instrument subscription is switched on by any new subscriber of either kind and switched off
 * only when both kinds are empty.
 */
namespace Quasavel.SPEAccessoryController.Service
{
	using Quasavel.Components.TransportLayer;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.Components.TransportLayer.Protocols;
	using Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace;
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Globalization;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using HOIArgumentType = System.Object;
	
	/// <summary>
	/// This class is responsible for communication with the instance of CSourceContainer1
	/// </summary>
	[Guid("E89E0EBB-0991-4D2B-92A1-11A6E2C06627"), ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
	public class CSourceContainer1 : HoiServer , ISourceContainer
	{
		// -------------
		// Local members
		// -------------
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private CSourceContainer1Calibration mSourceContainer1Calibration;

		/// <summary>
		/// Listeners added through AddListener, kept apart from the delegate. List.Add does not
		/// check for duplicates, so a listener added twice is called twice per event, and
		/// List.Remove drops only one occurrence per call.
		/// </summary>
		private List<ISourceContainerCom> mListeners = new List<ISourceContainerCom>();

		// --------------
		// Event Handlers
		// --------------

		/// <summary>
		/// Event delegate for event registration
		/// </summary>
		public delegate void SourceVolumeLimitCrossedEventHandler(object sender , SourceVolumeLimitCrossedEventDataEventArgs e);
        /// <summary>
        /// Backing store shared by the public and private event accessors and read by RaiseEvent;
        /// it is null when no handler is attached.
        /// </summary>
        private SourceVolumeLimitCrossedEventHandler SourceVolumeLimitCrossedEventHandlerDelegate;

		/// <summary>
		/// The event that is fired when SourceVolumeLimitCrossed is called
		/// </summary>
		public event SourceVolumeLimitCrossedEventHandler SourceVolumeLimitCrossed
		{
			// RegisterForEvent runs before the handler is attached, so if registration throws, the
			// handler is not added. It runs on every add, not only the first, with the same
			// arguments AddListener uses.
			add
			{
				// Register for the event
				this.RegisterForEvent(true , 1 , 1);

				// Add the listener to the delegate invocation list
				this.SourceVolumeLimitCrossedEventHandlerDelegate += value;
			}
			// The handler is detached first, so the emptiness test below sees the list without it.
			// Removing the last handler through -= leaves the field null, which is the case the
			// null test catches.
			remove
			{
				// Remove the listener
				this.SourceVolumeLimitCrossedEventHandlerDelegate -= value;

				// unregister for the event
				if (((this.SourceVolumeLimitCrossedEventHandlerDelegate == null) || (this.SourceVolumeLimitCrossedEventHandlerDelegate.GetInvocationList().Length == 0)) && (mListeners.Count == 0))
				{
					// Unregistering is best effort: the empty catch discards any exception, so
					// removing a handler does not throw from here.
					try
					{
						this.RegisterForEvent(false , 1 , 1);
					}
					catch(Exception)
					{
					}
				}
			}
		}
		/// <summary>
		/// Private event over the same backing delegate that only combines or removes handlers and
		/// never calls RegisterForEvent, so attaching through it does not by itself switch on the
		/// instrument subscription.
		/// </summary>
		private event SourceVolumeLimitCrossedEventHandler InternalSourceVolumeLimitCrossed
		{
			// Synchronized makes the accessor lock on this instance for its duration, so
			// concurrent adds through this event are serialized.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Delegate.Combine with a null current value returns value itself, so the first
				// handler works without a special case.
				this.SourceVolumeLimitCrossedEventHandlerDelegate = (SourceVolumeLimitCrossedEventHandler)System.Delegate.Combine(this.SourceVolumeLimitCrossedEventHandlerDelegate , value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Delegate.Remove returns null once the last handler is removed, which matches the
				// null test used by RaiseEvent and RemoveListener.
				this.SourceVolumeLimitCrossedEventHandlerDelegate = (SourceVolumeLimitCrossedEventHandler)System.Delegate.Remove(this.SourceVolumeLimitCrossedEventHandlerDelegate , value);
			}
		}

		/// <summary>
		/// constructor.
		/// </summary>
		internal CSourceContainer1(SPEAccessoryControllerSystem sPEAccessoryControllerSystem , Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink , HOIAddressTable addressTable , HOIErrorLookup errorLookup , string objectName , Quasavel.Components.TransportLayer.Protocols.HarpAddress address) : base(sPEAccessoryControllerSystem , comLink , addressTable , errorLookup , objectName , address)
		{
			// Sub components
			String subComponentName = null;
			// Builds the child name as the object name, a dot and a fixed suffix; an object named
			// "Src" yields "Src.SourceContainer1Calibration". The fixed "en" culture keeps the
			// result independent of the thread's culture.
			subComponentName = String.Format(new CultureInfo("en") , "{0}.{1}" , this.mObjectName , "SourceContainer1Calibration");
			// The child gets this object's link and the same HARP address, so its requests go to
			// the same device endpoint as this one.
			this.mSourceContainer1Calibration = new CSourceContainer1Calibration(sPEAccessoryControllerSystem , this.mComLink , addressTable , errorLookup , subComponentName , address);
		}

		/// <summary>
		/// Gets the frequency used for volume calculations
		/// </summary>
		[HoiTypeAttribute((byte)1, (ushort)1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		public uint SensorFrequency
		{
			// Reads method 1 as a status request with no arguments and expects a single UInt32
			// back.
			get
			{
				// Declare the return variable
				uint fMReturn = 0;

				// Both guards run before anything is sent, so a missing link or address fails with
				// InvalidOperationException instead of a transport error.
				if (this.mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (this.mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				// An empty array is the argument list for a status request; it is passed by ref
				// because SendAndReceive takes it that way.
				HOIArgumentType[] FMParams = new HOIArgumentType[0];
				HOIArgumentType[] FMRetParams = null;

				// Send the command
				try
				{
					// Blocks until the reply arrives or the system timeout ends; the reply values
					// land in FMRetParams.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address , this.mDstAddress , (byte)1 , Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest , (ushort)1 , ref FMParams , out FMRetParams , this.mSPEAccessoryControllerSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
				{
					// ComLinkException is handed to the owning system instead of being rethrown
					// here; what follows depends on ResolveException.
					this.mSPEAccessoryControllerSystem.ResolveException(e);
				}


				// Simple type test
				if (FMRetParams.Length != 1) throw(new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));

				// This is an unboxing cast, so the returned object must be exactly a boxed UInt32;
				// any other boxed type throws InvalidCastException.
				fMReturn = (System.UInt32)FMRetParams[0];
				return fMReturn;
			}
		}

		/// <summary>
		/// Gets the maximum volume available prior to calibration
		/// </summary>
		[HoiTypeAttribute((byte)1, (ushort)2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		public float MaxVolume
		{
			// Same pattern as SensorFrequency, using method 2 and expecting a boxed Single.
			get
			{
				// Declare the return variable
				float fMReturn = 0;

				if (this.mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (this.mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				HOIArgumentType[] FMParams = new HOIArgumentType[0];
				HOIArgumentType[] FMRetParams = null;

				// Send the command
				try
				{
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address , this.mDstAddress , (byte)1 , Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest , (ushort)2 , ref FMParams , out FMRetParams , this.mSPEAccessoryControllerSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
				{
					this.mSPEAccessoryControllerSystem.ResolveException(e);
				}


				// Simple type test
				if (FMRetParams.Length != 1) throw(new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));

				// Unboxing needs a boxed Single exactly; a boxed double or int would throw
				// InvalidCastException.
				fMReturn = (System.Single)FMRetParams[0];
				return fMReturn;
			}
		}

		/// <summary>
		/// Gets the current measured volume
		/// </summary>
		[HoiTypeAttribute((byte)1, (ushort)3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		public float CurrentVolume
		{
			// Same status pattern with method 3, expecting one boxed Single.
			get
			{
				// Declare the return variable
				float fMReturn = 0;

				if (this.mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (this.mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				HOIArgumentType[] FMParams = new HOIArgumentType[0];
				HOIArgumentType[] FMRetParams = null;

				// Send the command
				try
				{
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address , this.mDstAddress , (byte)1 , Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest , (ushort)3 , ref FMParams , out FMRetParams , this.mSPEAccessoryControllerSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
				{
					this.mSPEAccessoryControllerSystem.ResolveException(e);
				}


				// Simple type test
				if (FMRetParams.Length != 1) throw(new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));

				fMReturn = (System.Single)FMRetParams[0];
				return fMReturn;
			}
		}

		/// <summary>
		/// Gets the current measured volume percentage
		/// </summary>
		[HoiTypeAttribute((byte)1, (ushort)4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		public float CurrentPercent
		{
			// Same status pattern with method 4, expecting one boxed Single.
			get
			{
				// Declare the return variable
				float fMReturn = 0;

				if (this.mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (this.mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				HOIArgumentType[] FMParams = new HOIArgumentType[0];
				HOIArgumentType[] FMRetParams = null;

				// Send the command
				try
				{
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address , this.mDstAddress , (byte)1 , Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest , (ushort)4 , ref FMParams , out FMRetParams , this.mSPEAccessoryControllerSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
				{
					this.mSPEAccessoryControllerSystem.ResolveException(e);
				}


				// Simple type test
				if (FMRetParams.Length != 1) throw(new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));

				fMReturn = (System.Single)FMRetParams[0];
				return fMReturn;
			}
		}

		/// <summary>
		/// Gets or sets the maximium volume the container can hold before comming with in a limit
		/// </summary>
		[HoiTypeAttribute((byte)1, (ushort)6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[HoiTypeAttribute((byte)1, (ushort)5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		public float VolumeLimit
		{
			// GET method --------------------------------------------------
			get
			{
				// Declare the return variable
				float fMReturn = 0;

				if (this.mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (this.mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				HOIArgumentType[] FMParams = new HOIArgumentType[0];
				HOIArgumentType[] FMRetParams = null;

				// Send the command
				try
				{
					// The getter reads method 6 while the setter writes method 5, matching the two
					// HoiTypeAttribute entries on this property.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address , this.mDstAddress , (byte)1 , Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest , (ushort)6 , ref FMParams , out FMRetParams , this.mSPEAccessoryControllerSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
				{
					this.mSPEAccessoryControllerSystem.ResolveException(e);
				}


				// Simple type test
				if (FMRetParams.Length != 1) throw(new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));

				// Unboxes the single reply value as Single.
				fMReturn = (System.Single)FMRetParams[0];
				return fMReturn;
			}

			// SET method --------------------------------------------------
			set
			{
				// The setter checks the same two preconditions as the getter before sending.
				if (this.mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (this.mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				// One slot holds the new value; assigning the float boxes it, so the link receives
				// a Single.
				HOIArgumentType[] FMSetParams = new HOIArgumentType[1];
				HOIArgumentType[] FMRetParams = null;

				// Load the parameters to send
				FMSetParams[0] = value;

				// Send the command
				try
				{
					// Sends a command request for method 5; the reply array is filled but never
					// inspected, so only a transport exception signals failure.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address , this.mDstAddress , (byte)1 , Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest , (ushort)5 , ref FMSetParams , out FMRetParams , this.mSPEAccessoryControllerSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
				{
					// Write failures follow the same ResolveException path as reads.
					this.mSPEAccessoryControllerSystem.ResolveException(e);
				}
			}
		}

		/// <summary>
		/// Gets or sets the maximium percentage the container can hold before comming with in a limit
		/// </summary>
		[HoiTypeAttribute((byte)1, (ushort)7, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[HoiTypeAttribute((byte)1, (ushort)8, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		public float PercentLimit
		{
			// GET method --------------------------------------------------
			get
			{
				// Declare the return variable
				float fMReturn = 0;

				// The getter reads method 8 and the setter writes method 7, the reverse of the
				// attribute order above.
				if (this.mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (this.mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				HOIArgumentType[] FMParams = new HOIArgumentType[0];
				HOIArgumentType[] FMRetParams = null;

				// Send the command
				try
				{
					// Status request for method 8 with no arguments.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address , this.mDstAddress , (byte)1 , Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest , (ushort)8 , ref FMParams , out FMRetParams , this.mSPEAccessoryControllerSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
				{
					this.mSPEAccessoryControllerSystem.ResolveException(e);
				}


				// Simple type test
				if (FMRetParams.Length != 1) throw(new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));

				// Unboxes the single reply value as Single.
				fMReturn = (System.Single)FMRetParams[0];
				return fMReturn;
			}

			// SET method --------------------------------------------------
			set
			{
				// Same two preconditions as the getter.
				if (this.mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (this.mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				// One slot holds the boxed float to send.
				HOIArgumentType[] FMSetParams = new HOIArgumentType[1];
				HOIArgumentType[] FMRetParams = null;

				// Load the parameters to send
				FMSetParams[0] = value;

				// Send the command
				try
				{
					// Command request for method 7; the reply is not checked.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address , this.mDstAddress , (byte)1 , Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest , (ushort)7 , ref FMSetParams , out FMRetParams , this.mSPEAccessoryControllerSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
				{
					this.mSPEAccessoryControllerSystem.ResolveException(e);
				}
			}
		}

		/// <summary>
		/// Gets a value indicating if the volume is inside a specific limit
		/// </summary>
		[HoiTypeAttribute((byte)1, (ushort)9, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		public bool WithinLimit
		{
			get
			{
				// Declare the return variable
				bool fMReturn = false;

				// Same preconditions as the other readers, checked before sending.
				if (this.mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (this.mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				HOIArgumentType[] FMParams = new HOIArgumentType[0];
				HOIArgumentType[] FMRetParams = null;

				// Send the command
				try
				{
					// Status request for method 9 with no arguments.
					this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address , this.mDstAddress , (byte)1 , Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest , (ushort)9 , ref FMParams , out FMRetParams , this.mSPEAccessoryControllerSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
				{
					this.mSPEAccessoryControllerSystem.ResolveException(e);
				}


				// Simple type test
				if (FMRetParams.Length != 1) throw(new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));

				// Unboxing needs a boxed Boolean exactly.
				fMReturn = (System.Boolean)FMRetParams[0];
				return fMReturn;
			}
		}

		/// <summary>
		/// Gets the interface to the Calibration property
		/// </summary>
		public CSourceContainer1Calibration SourceContainer1Calibration
		{
			get
			{
				// Returns the child built in the constructor, so every call yields the same
				// instance.
				return this.mSourceContainer1Calibration;
			}
		}

		/// <summary>
		/// RaiseEvent - Used to send an event from the instrument to the Windows application.
		/// </summary>
		/// <param name="e"></param>
		protected internal override void RaiseEvent(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.InstrumentEventArgs e)
		{
			// Only event id 1 is handled; other ids match no case and are dropped without error.
			switch (e.Id)
			{
				case 1:
					// The default value is overwritten on the next line at once.
					SourceVolumeLimitCrossedEventData tempSourceVolumeLimitCrossedEventData = default(SourceVolumeLimitCrossedEventData);
					// Converts the raw protocol payload e.Data into the event-data struct.
					tempSourceVolumeLimitCrossedEventData = Utils.ConvertProtocolStructToSourceVolumeLimitCrossedEventDataStruct(e.Data);
					// One args object is built and shared by every delegate handler and every
					// listener for this event.
					SourceVolumeLimitCrossedEventDataEventArgs sourceVolumeLimitCrossedEventDataEventArgs = new SourceVolumeLimitCrossedEventDataEventArgs(tempSourceVolumeLimitCrossedEventData);

					// queue the Arg if the event is not null
					if (this.SourceVolumeLimitCrossedEventHandlerDelegate != null)
					{
						// Passes the whole invocation list to the system's SendEvent, which does
						// the dispatching; this runs only when at least one delegate handler is
						// attached.
						this.mSPEAccessoryControllerSystem.SendEvent<SourceVolumeLimitCrossedEventDataEventArgs>(this.SourceVolumeLimitCrossedEventHandlerDelegate.GetInvocationList(), this, sourceVolumeLimitCrossedEventDataEventArgs);
					}
					// Call the listeners 
					foreach(ISourceContainerCom listener in mListeners)
					{
						// Wraps each listener's OnSourceVolumeLimitCrossed in a handler, so each
						// listener gets its own SendEvent call with the same sender and args.
						GenericEventHandler<SourceVolumeLimitCrossedEventDataEventArgs> hander = new GenericEventHandler<SourceVolumeLimitCrossedEventDataEventArgs>(listener.OnSourceVolumeLimitCrossed);
						this.mSPEAccessoryControllerSystem.SendEvent<SourceVolumeLimitCrossedEventDataEventArgs>(hander , this , sourceVolumeLimitCrossedEventDataEventArgs);
					}
					break;
			}
		}

		/// <summary>
		/// Method to add a listener
		/// </summary>
		public void AddListener(ISourceContainerCom listener)
		{
			// A null listener is ignored before any registration happens.
			if (listener == null)
			{
				return;
			}
			// Register for the event
			this.RegisterForEvent(true , 1 , 1);
			// Registration runs before the add, so a failed registration leaves the list
			// unchanged.
			mListeners.Add(listener);

		}

		/// <summary>
		/// Method to remove a listener
		/// </summary>
		public void RemoveListener(ISourceContainerCom listener)
		{
			if (listener == null)
			{
				return;
			}
			// Removing a listener that is not in the list changes nothing, but the checks below
			// still run.
			mListeners.Remove(listener);
			// The instrument stays subscribed while any listener or delegate handler remains;
			// unlike the event remove accessor, this tests the delegate only for null.
			if ((mListeners.Count > 0) || (this.SourceVolumeLimitCrossedEventHandlerDelegate != null))
			{
				return;
			}
			// unregister for the event
			try
			{
				// Unregistering is best effort; any exception is discarded.
				this.RegisterForEvent(false , 1 , 1);
			}
			catch(Exception)
			{
			}
		}
	}
}
