/*
 * Client-side proxy for a source container object on a remote device, reached through a ComLink at
 * a fixed destination address. Each property sends one status or command request, tagged with
 * interface byte 1 and a member number, and waits up to the system timeout. A ComLinkException
 * from that exchange is passed to the system's ResolveException, and any reply that does not hold
 * exactly one value raises ComLinkSizeOfReturnParametersNotValid. The constructor also builds a
 * child calibration proxy that shares the same link and address. Device event 1 becomes
 * SourceVolumeLimitCrossed arguments that go to both .NET handlers and COM listeners, and
 * registration with the device is dropped only once both groups are empty.
 */
#pragma warning disable 0108, 3016, 3021

namespace Quasavel.SPEAccessoryController.Service
{
    using System ;
    using System.Collections.Generic ;
    using System.Diagnostics ;
    using System.Runtime.InteropServices ;
    using System.Runtime.CompilerServices ;
    using System.Linq ;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication ;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass ;
    using Quasavel.Components.TransportLayer.Protocols ;
    using Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace ;


    // AutoDual makes the compiler-generated class interface usable by COM clients through both
    // early and late binding, and the fixed Guid gives the COM class a constant identity.
    [Guid("BE87736D-ADD1-42BA-B689-920FA7D4EB99")]
    [ClassInterface( ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    #region Class Attributes
    #endregion
    public class CSourceContainer2 : HoiServer, Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.ISourceContainer 
    {
        /// <summary>
        /// Backing delegate for SourceVolumeLimitCrossed and the private
        /// InternalSourceVolumeLimitCrossed event. It is null when no handler is attached, and
        /// RaiseEvent, the remove accessor and RemoveListener all test it.
        /// </summary>
        private SourceVolumeLimitCrossedEventHandler mSourceVolumeLimitCrossed ;

        /// <summary>
        /// Created once in the constructor and handed out by the SourceContainer2Calibration
        /// property, so every caller gets the same instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CSourceContainer2Calibration mSourceContainer2Calibration ;

        /// <summary>
        /// COM listeners that receive every translated event. AddListener does not check for
        /// duplicates, so a listener added twice is notified twice per event.
        /// </summary>
        private List<ISourceContainerCom> mListeners = new List<ISourceContainerCom>() ;

        /// <summary>
        /// Passes all connection objects to HoiServer, which supplies mComLink, mDstAddress,
        /// mObjectName and mSPEAccessoryControllerSystem to the members below.
        /// </summary>
        internal CSourceContainer2(SPEAccessoryControllerSystem sPEAccessoryControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
            string sourceContainer2CalibrationObjectName = null;
            // Builds the child's dotted name from this object's name. For example, objectName
            // "Acc.Src2" gives "Acc.Src2.SourceContainer2Calibration". The child gets the same
            // HARP address, so both proxies talk to the same destination.
            sourceContainer2CalibrationObjectName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "SourceContainer2Calibration");
            mSourceContainer2Calibration = new CSourceContainer2Calibration(sPEAccessoryControllerSystem, mComLink, addressTable, errorLookup, sourceContainer2CalibrationObjectName, address);
        }

        #region Interface Elements

        #region Method Elements

        /// <summary>
        /// Sensor frequency (hertz)
        /// </summary>
        /// <returns> System.UInt32 </returns>
        #region Method Attributes
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiType( (byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status )]
        #endregion
        public uint SensorFrequency
        {
            // Reads status member 1 as a uint. Both reference checks come before any traffic, so a
            // proxy whose link or address is unset fails with InvalidOperationException without
            // sending anything.
            get
            {
                uint returnValue = 0 ;
                if ( mComLink == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a ComLink instance has not been set.") ) ;
                }

                if ( mDstAddress == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a HARP address instance has not been set.") ) ;
                }
 
                // Status requests carry no input values, so an empty array goes out as the ref
                // argument list.
                object[] boxedOutArguments = new object[] {} ;
                object[] parameters = null ;
                try
                {
                    // Byte 1 and member 1 match the HoiType(1, 1, Status) attribute above;
                    // changing one without the other makes the proxy query a different remote
                    // member. The call blocks until a reply arrives or SystemTimeout expires.
                    mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , HoiPacket2Constants.Hoi2Action.StatusRequest , 1 , ref boxedOutArguments , out parameters , mSPEAccessoryControllerSystem.SystemTimeout ) ;
                }
                catch ( ComLinkException e )
                {
                    // The exception is handed to the system object, which decides how to surface
                    // it; the getter does not rethrow it itself.
                    mSPEAccessoryControllerSystem.ResolveException( e ) ; 
                }
                // A reply with no value or extra values is reported as ComLinkSizeOfReturnParametersNotValid instead
                // of being read by position.
                if ( parameters.Length != 1 )
                {
                    throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) ) ;
                }
                // This is an unboxing cast, so the reply element must be a boxed UInt32 exactly. A
                // boxed Int32 or other type throws InvalidCastException even if its value would
                // fit.
                returnValue = (uint)parameters[0]; 

                return returnValue ;
            }
        }

        /// <summary>
        /// Max volume the container can hold (microliters)
        /// </summary>
        /// <returns> System.Single </returns>
        #region Method Attributes
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiType( (byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status )]
        #endregion
        public float MaxVolume
        {
            // Reads status member 2, which matches the attribute HoiType(1, 2), using the same
            // checks, send, error routing and one-value rule as SensorFrequency.
            get
            {
                float returnValue = 0 ;
                if ( mComLink == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a ComLink instance has not been set.") ) ;
                }

                if ( mDstAddress == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a HARP address instance has not been set.") ) ;
                }
 
                object[] boxedOutArguments = new object[] {} ;
                object[] parameters = null ;
                try
                {
                    mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , HoiPacket2Constants.Hoi2Action.StatusRequest , 2 , ref boxedOutArguments , out parameters , mSPEAccessoryControllerSystem.SystemTimeout ) ;
                }
                catch ( ComLinkException e )
                {
                    mSPEAccessoryControllerSystem.ResolveException( e ) ; 
                }
                if ( parameters.Length != 1 )
                {
                    throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) ) ;
                }
                // The unboxing cast needs a boxed Single; a boxed Double in the reply would throw
                // InvalidCastException.
                returnValue = (float)parameters[0]; 

                return returnValue ;
            }
        }

        /// <summary>
        /// The volume currently in this container
        /// </summary>
        /// <returns> System.Single </returns>
        #region Method Attributes
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiType( (byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status )]
        #endregion
        public float CurrentVolume
        {
            // Reads status member 3 and follows the same request and one-value reply pattern as
            // MaxVolume.
            get
            {
                float returnValue = 0 ;
                if ( mComLink == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a ComLink instance has not been set.") ) ;
                }

                if ( mDstAddress == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a HARP address instance has not been set.") ) ;
                }
 
                object[] boxedOutArguments = new object[] {} ;
                object[] parameters = null ;
                try
                {
                    mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , HoiPacket2Constants.Hoi2Action.StatusRequest , 3 , ref boxedOutArguments , out parameters , mSPEAccessoryControllerSystem.SystemTimeout ) ;
                }
                catch ( ComLinkException e )
                {
                    mSPEAccessoryControllerSystem.ResolveException( e ) ; 
                }
                if ( parameters.Length != 1 )
                {
                    throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) ) ;
                }
                returnValue = (float)parameters[0]; 

                return returnValue ;
            }
        }

        /// <summary>
        /// Current percent over. Calibrated using volume limit.
        /// </summary>
        /// <returns> System.Single </returns>
        #region Method Attributes
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiType( (byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Status )]
        #endregion
        public float CurrentPercent
        {
            // Reads status member 4 as a float. The value is whatever the device reports; no
            // scaling or range check is done here.
            get
            {
                float returnValue = 0 ;
                if ( mComLink == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a ComLink instance has not been set.") ) ;
                }

                if ( mDstAddress == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a HARP address instance has not been set.") ) ;
                }
 
                object[] boxedOutArguments = new object[] {} ;
                object[] parameters = null ;
                try
                {
                    mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , HoiPacket2Constants.Hoi2Action.StatusRequest , 4 , ref boxedOutArguments , out parameters , mSPEAccessoryControllerSystem.SystemTimeout ) ;
                }
                catch ( ComLinkException e )
                {
                    mSPEAccessoryControllerSystem.ResolveException( e ) ; 
                }
                if ( parameters.Length != 1 )
                {
                    throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) ) ;
                }
                returnValue = (float)parameters[0]; 

                return returnValue ;
            }
        }

        /// <summary>
        /// Volume in microliters at which to raise limit flag.
        /// </summary>
        /// <returns> System.Single </returns>
        #region Method Attributes
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiType( (byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Command )]
        [HoiType( (byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Status )]
        #endregion
        public float VolumeLimit
        {
            // Reading uses status member 6, while writing uses command member 5, matching the two
            // HoiType attributes. So a set followed by a get is two separate remote exchanges, not
            // a cached value.
            get
            {
                float returnValue = 0 ;
                if ( mComLink == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a ComLink instance has not been set.") ) ;
                }

                if ( mDstAddress == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a HARP address instance has not been set.") ) ;
                }
 
                object[] boxedOutArguments = new object[] {} ;
                object[] parameters = null ;
                try
                {
                    // The status number 6 differs from the setter's command number 5, so each
                    // accessor must keep its own number.
                    mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , HoiPacket2Constants.Hoi2Action.StatusRequest , 6 , ref boxedOutArguments , out parameters , mSPEAccessoryControllerSystem.SystemTimeout ) ;
                }
                catch ( ComLinkException e )
                {
                    mSPEAccessoryControllerSystem.ResolveException( e ) ; 
                }
                if ( parameters.Length != 1 )
                {
                    throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) ) ;
                }
                returnValue = (float)parameters[0]; 

                return returnValue ;
            }
            // The setter sends the value and returns. It does not inspect the reply parameters or
            // confirm that the device stored the value.
            set
            {
                if ( mComLink == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a ComLink instance has not been set.") ) ;
                }

                if ( mDstAddress == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a HARP address instance has not been set.") ) ;
                }
 
                // The float is boxed as the single command argument; the remote side receives it
                // as the only parameter of command 5.
                object[] boxedOutArguments = new object[] { value } ;
                object[] parameters = null ;
                try
                {
                    mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , HoiPacket2Constants.Hoi2Action.CommandRequest , 5 , ref boxedOutArguments , out parameters , mSPEAccessoryControllerSystem.SystemTimeout ) ;
                }
                catch ( ComLinkException e )
                {
                    mSPEAccessoryControllerSystem.ResolveException( e ) ; 
                }
            }
        }

        /// <summary>
        /// Percent at which to raise limit flag.
        /// </summary>
        /// <returns> System.Single </returns>
        #region Method Attributes
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiType( (byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Command )]
        [HoiType( (byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status )]
        #endregion
        public float PercentLimit
        {
            // Same get/set split as VolumeLimit: status member 8 for reading and command member 7
            // for writing.
            get
            {
                float returnValue = 0 ;
                if ( mComLink == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a ComLink instance has not been set.") ) ;
                }

                if ( mDstAddress == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a HARP address instance has not been set.") ) ;
                }
 
                object[] boxedOutArguments = new object[] {} ;
                object[] parameters = null ;
                try
                {
                    mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , HoiPacket2Constants.Hoi2Action.StatusRequest , 8 , ref boxedOutArguments , out parameters , mSPEAccessoryControllerSystem.SystemTimeout ) ;
                }
                catch ( ComLinkException e )
                {
                    mSPEAccessoryControllerSystem.ResolveException( e ) ; 
                }
                if ( parameters.Length != 1 )
                {
                    throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) ) ;
                }
                returnValue = (float)parameters[0]; 

                return returnValue ;
            }
            set
            {
                if ( mComLink == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a ComLink instance has not been set.") ) ;
                }

                if ( mDstAddress == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a HARP address instance has not been set.") ) ;
                }
 
                // The new percent travels as the single boxed argument of command 7; as in
                // VolumeLimit, no reply count check follows.
                object[] boxedOutArguments = new object[] { value } ;
                object[] parameters = null ;
                try
                {
                    mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , HoiPacket2Constants.Hoi2Action.CommandRequest , 7 , ref boxedOutArguments , out parameters , mSPEAccessoryControllerSystem.SystemTimeout ) ;
                }
                catch ( ComLinkException e )
                {
                    mSPEAccessoryControllerSystem.ResolveException( e ) ; 
                }
            }
        }

        /// <summary>
        /// true if the container has not exceeded the limit. False if the most recent sample has exceeded the limit.
        /// </summary>
        /// <returns> System.Boolean </returns>
        #region Method Attributes
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiType( (byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Status )]
        #endregion
        public bool WithinLimit
        {
            // Reads status member 9. The reply must be a boxed Boolean, or the cast below throws
            // InvalidCastException.
            get
            {
                bool returnValue = false ;
                if ( mComLink == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a ComLink instance has not been set.") ) ;
                }

                if ( mDstAddress == null )
                {
                    throw ( new System.InvalidOperationException("A reference to a HARP address instance has not been set.") ) ;
                }
 
                object[] boxedOutArguments = new object[] {} ;
                object[] parameters = null ;
                try
                {
                    mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , HoiPacket2Constants.Hoi2Action.StatusRequest , 9 , ref boxedOutArguments , out parameters , mSPEAccessoryControllerSystem.SystemTimeout ) ;
                }
                catch ( ComLinkException e )
                {
                    mSPEAccessoryControllerSystem.ResolveException( e ) ; 
                }
                if ( parameters.Length != 1 )
                {
                    throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) ) ;
                }
                returnValue = (bool)parameters[0]; 

                return returnValue ;
            }
        }



        #endregion
                        
        #region Nested Interface Elements
        #region Nested Interface Descriptions
        #endregion

        #region Method Attributes
        #endregion
        /// <summary>
        /// Returns the instance built in the constructor. It is never replaced, so it stays
        /// non-null for this object's lifetime.
        /// </summary>
        public CSourceContainer2Calibration SourceContainer2Calibration
        {
            get
            {
                return mSourceContainer2Calibration ;
            }
        }
        #endregion

        #endregion

        #region Event Translation
        /// <summary>
        /// Called with events addressed to this object. Only event id 1 is handled; any other id
        /// passes through the switch with no effect.
        /// </summary>
        protected internal override void RaiseEvent(InstrumentEventArgs e)
        {
            switch (e.Id)
            {
                case 1:
                    // Turns the raw protocol payload into the event data struct once, and the same
                    // args object then goes to every handler and every listener.
                    SourceVolumeLimitCrossedEventData eventData = Utils.ConvertProtocolStructToSourceVolumeLimitCrossedEventDataStruct( e.Data ) ;
                    SourceVolumeLimitCrossedEventDataEventArgs sourceVolumeLimitCrossedEventDataEventArgs = new SourceVolumeLimitCrossedEventDataEventArgs( eventData ) ;
                    // Fire event to clients
                    if (this.mSourceVolumeLimitCrossed != null) 
                    {
                        // The whole invocation list is passed to SendEvent, so the system object
                        // delivers to each attached handler; when no handler is attached, this
                        // step is skipped.
                        this.mSPEAccessoryControllerSystem.SendEvent( this.mSourceVolumeLimitCrossed.GetInvocationList(), this, sourceVolumeLimitCrossedEventDataEventArgs);
                    }
                    // pass this event to all listening sub modules
                    foreach (ISourceContainerCom listener in mListeners)
                    {
                        
                        // Since C# 5 each foreach iteration has its own listener variable, so each
                        // lambda calls the listener from its own iteration and not the last one in
                        // the list.
                        GenericEventHandler<SourceVolumeLimitCrossedEventDataEventArgs> 
                          generic_sourceVolumeLimitCrossedEventDataEventArgsHandler              = (sender_, e_) => listener.OnSourceVolumeLimitCrossed( sender_,  e_) ;
                        this.mSPEAccessoryControllerSystem.SendEvent( generic_sourceVolumeLimitCrossedEventDataEventArgsHandler, this, sourceVolumeLimitCrossedEventDataEventArgs);
                    }
                    break ;
            }
        }

        /// <summary>
        /// Signature shared by the public and private SourceVolumeLimitCrossed events.
        /// </summary>
        public delegate void SourceVolumeLimitCrossedEventHandler(object sender, SourceVolumeLimitCrossedEventDataEventArgs e) ;
        /// <summary>
        /// event for the SourceVolumeLimitCrossed
        /// </summary>
        public event SourceVolumeLimitCrossedEventHandler SourceVolumeLimitCrossed 
        {
            // Registers with the device before the handler is stored, and does so on every add,
            // even when a handler or listener has already registered. If RegisterForEvent throws,
            // the handler is not attached.
            add
            {
                this.RegisterForEvent(true , 1, 1);
                this.mSourceVolumeLimitCrossed = (SourceVolumeLimitCrossedEventHandler)Delegate.Combine(this.mSourceVolumeLimitCrossed, value);
            }
            // Unlike add, remove does not touch the device while other handlers remain attached,
            // and it also keeps the registration while any COM listener remains.
            remove
            {
                this.mSourceVolumeLimitCrossed = (SourceVolumeLimitCrossedEventHandler)Delegate.Remove(this.mSourceVolumeLimitCrossed, value);
                // Delegate.Remove returns null when the last handler goes, so the null test is
                // what normally triggers unregistering. The length test covers a non-null list.
                // While a COM listener remains, the registration is kept.
                if (((this.mSourceVolumeLimitCrossed == null) || (this.mSourceVolumeLimitCrossed.GetInvocationList().Length < 1)) && (mListeners.Count == 0))
                {
                    // Any exception from unregistering is swallowed, so removing the handler still
                    // takes effect locally even if the device call fails.
                    try
                    {
                        this.RegisterForEvent(false, 1, 1);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Private event over the same backing field. It never calls RegisterForEvent, so a handler
        /// added this way receives events only while some other handler or listener keeps the
        /// registration active.
        /// </summary>
        private event SourceVolumeLimitCrossedEventHandler InternalSourceVolumeLimitCrossed 
        {
            // Synchronized on an instance accessor locks on this object for the combine, so
            // concurrent adds through this event do not lose handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mSourceVolumeLimitCrossed = (SourceVolumeLimitCrossedEventHandler)Delegate.Combine(this.mSourceVolumeLimitCrossed, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mSourceVolumeLimitCrossed = (SourceVolumeLimitCrossedEventHandler)Delegate.Remove(this.mSourceVolumeLimitCrossed, value);
            }
        }
        #endregion

        #region ISourceContainerCom Members
        /// <summary>
        /// A null listener is ignored with no registration. Otherwise the device registration is
        /// renewed before the listener is appended, and if RegisterForEvent throws, the listener is
        /// not added.
        /// </summary>
        public void AddListener(ISourceContainerCom listener)
        {
            if (listener == null)
            { 
                return ;
            }
            this.RegisterForEvent(true , 1, 1);
            mListeners.Add(listener);
            return ;
        }

        /// <summary>
        /// Null is ignored. For a listener added twice, the first call removes one entry, and the
        /// registration stays until the second copy is removed too.
        /// </summary>
        public void RemoveListener(ISourceContainerCom listener)
        {
            if (listener == null)
            { 
                return ;
            }
            // List.Remove drops only the first matching entry and does nothing if the listener is
            // absent. Unregistering below happens only once the list is empty and no handler is
            // attached to the event.
            mListeners.Remove(listener);
            // Stays registered while any COM listener remains or any handler is attached to the
            // event, because both groups are fed by the same device event.
            if ((mListeners.Count > 0) || (this.mSourceVolumeLimitCrossed != null))
            {
                return ;
            }
            // Unregistering failures are discarded, so the listener stays removed from the local
            // list whatever the device call does.
            try
            {
                this.RegisterForEvent(false, 1, 1);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
#pragma warning restore 0108, 3016, 3021 
