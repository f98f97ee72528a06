// Per-assembly copy of 011 HOIServer.cs (namespace and system type renamed for this assembly).
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Service
{
  #region class: HoiServer

  [ClassInterface(ClassInterfaceType.AutoDual)]
  [ComVisible(true)]
  [Guid( "E0ACB800-A96B-4EE6-950B-4C1248B3D8F7" )]
  public abstract class HoiServer : IHOILiteDefaultMethodsNamespace.IHOILiteDefaultMethods
  {
    #region Fields

    /// <summary>
    /// Owning system. It supplies the sender address, the default timeout and exception resolution,
    /// and it keeps the list this object adds itself to on construction.
    /// </summary>
    protected SPEAccessoryControllerSystem mSPEAccessoryControllerSystem;

    protected ComLink mComLink;

    internal HOIAddressTable mAddressTable;

    internal HOIErrorLookup mErrorLookup;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected HarpAddress mDstAddress;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected string mObjectName;

    #endregion

    /// <summary>
    /// Resolves this object's address from the address table by its full name, then fills it in
    /// from the given address. Registration in the system's server list happens last, so the
    /// address is already complete when the object becomes visible there.
    /// </summary>
    internal HoiServer( SPEAccessoryControllerSystem sPEAccessoryControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address )
    {
		  mSPEAccessoryControllerSystem = sPEAccessoryControllerSystem;
		  mComLink = comLink;
		  mAddressTable = addressTable;
		  mErrorLookup = errorLookup;
		  mObjectName = objectName;
		  // The table entry is taken by reference and changed in place below. Any other holder of
		  // the same entry will see the module, node and object IDs written here.
		  mDstAddress = mAddressTable.LookupAddress(objectName);
		  // The module ID always comes from the given address and replaces whatever the table
		  // held.
		  mDstAddress.ModuleID = address.ModuleID;
		  // Node and object IDs from the table take precedence. The given address only fills them
		  // when the table left them at zero. For example, a table entry with node 0 and object 7,
		  // given node 3 and object 9, ends up as node 3 and object 7.
		  if (mDstAddress.NodeID == 0) mDstAddress.NodeID = address.NodeID;
		  if (mDstAddress.ObjectID == 0) mDstAddress.ObjectID = address.ObjectID;
		  // Every constructed server is added to the system list. Constructing the same object
		  // twice adds two entries.
		  mSPEAccessoryControllerSystem.mHoiServers.Add(this);
    }

    #region Methods

    /// <summary>
    /// Hook for derived objects to handle instrument events. The base does nothing with them.
    /// </summary>
    protected internal virtual void RaiseEvent( InstrumentEventArgs e )
    {
    }

    /// <summary>
    /// Passes event registration on to the system. The system's own address is given as the
    /// consumer and this object's address as the producer of the event identified by the interface
    /// and event IDs.
    /// </summary>
    protected virtual void RegisterForEvent( bool registerForEvent, byte producerInterfaceId, byte producerEventId )
    {
      try
      {
        // The same method both registers and unregisters. Passing false removes the registration
        // for this producer interface and event pair.
        mSPEAccessoryControllerSystem.RegisterInstrumentEvent( registerForEvent, mSPEAccessoryControllerSystem.Address , Address, producerInterfaceId, producerEventId );
      }
      catch ( ComLinkException e )
      {
        // Link failures go to the system's resolver instead of propagating unchanged from here.
        mSPEAccessoryControllerSystem.ResolveException( e );
      }
    }
    #region ObjectInfo
    /// <summary>
    /// Object query on interface 0, action 1. These two numbers in the attribute must match the
    /// ones passed to SendAndReceive below.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )1, HoiTypeAttribute.HoiMethodType.Status )]
    public void ObjectInfo( out string name, out string version, out UInt32 methods, out UInt16 subObjects )
    {
      // All out values get defaults first, so each one is assigned before either guard can throw.
      name = null;
      version = null;
      methods = 0;
      subObjects = 0;

      // Guards run before any request is built, so nothing is sent when the link or the address is
      // missing.
      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      // This query takes no arguments. The empty array is still passed by reference, as the link
      // call requires.
      object[] input = new object[] {};
      object[] output = null;
      try
      {
        // Uses the system-wide default timeout. The TimeSpan overloads pass their own timeout
        // instead.
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )1, ref input, out output, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        // Link exceptions are handed to the system resolver. The reply checks below only run when
        // the call returns normally.
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      // The reply must carry exactly four values: name, version, method count and sub-object
      // count. A shorter or longer reply is reported as insufficient data and no out value is
      // filled.
      if ( output.Length != 4 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      // Casts follow the reply order. A reply value of a different runtime type raises an
      // InvalidCastException here rather than a link exception.
      name = ( string )output[ 0 ];
      version = ( string )output[ 1 ];
      methods = ( UInt32 )output[ 2 ];
      subObjects = ( UInt16 )output[ 3 ];
    }
    #endregion

    #region ObjectInfo
    /// <summary>
    /// Same query as the first ObjectInfo, with a caller-chosen timeout.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )1, HoiTypeAttribute.HoiMethodType.Status )]
    public void ObjectInfo( out string name, out string version, out UInt32 methods, out UInt16 subObjects, TimeSpan timeout )
    {
      name = null;
      version = null;
      methods = 0;
      subObjects = 0;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] {};
      object[] output = null;
      try
      {
        // The timeout is passed in whole milliseconds. TotalMilliseconds is truncated by the cast,
        // so 2.5 seconds becomes 2500 and 0.9 milliseconds becomes 0.
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )1, ref input, out output, ( Int32 )timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 4 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      name = ( string )output[ 0 ];
      version = ( string )output[ 1 ];
      methods = ( UInt32 )output[ 2 ];
      subObjects = ( UInt16 )output[ 3 ];
    }
    #endregion

    #region ObjectInfo
    /// <summary>
    /// Same query as the first ObjectInfo, but device warnings are returned to the caller instead
    /// of being discarded.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )1, HoiTypeAttribute.HoiMethodType.Status )]
    public void ObjectInfo( out string name, out string version, out UInt32 methods, out UInt16 subObjects, out HoiResult warnings )
    {
      name = null;
      version = null;
      methods = 0;
      subObjects = 0;

      // Stays null when the link reports no warnings at all.
      warnings = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] {};
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )1, ref input, out output, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );
        // Only a non-empty warning set is processed. An empty set is handed back to the caller as
        // the link returned it.
        if ( warnings != null && warnings.Count > 0 )
        {
          // The warnings are wrapped in an exception only so the error lookup can translate them.
          // This exception is never thrown.
          ComLinkException e = new ComLinkException( warnings );
          // Translation happens inside the try. A ComLinkException raised by the lookup therefore
          // reaches the same system resolver as link failures.
          mErrorLookup.ResolveError( e );

          // The caller receives the resolved result, not the raw set the link returned.
          warnings = e.HoiResult;

          // A log entry is written only when the resolved result still holds errors or warnings.
          if ( e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist )
          {
            // Entries in the message are separated by semicolons. Each one goes on its own log
            // line.
            mComLink.InsertLogEntry( e.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 4 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      name = ( string )output[ 0 ];
      version = ( string )output[ 1 ];
      methods = ( UInt32 )output[ 2 ];
      subObjects = ( UInt16 )output[ 3 ];
    }
    #endregion

    #region ObjectInfo
    /// <summary>
    /// Combines a caller-chosen timeout with warning reporting. The processing is the same as in
    /// the other overloads.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )1, HoiTypeAttribute.HoiMethodType.Status )]
    public void ObjectInfo( out string name, out string version, out UInt32 methods, out UInt16 subObjects, TimeSpan timeout, out HoiResult warnings )
    {
      name = null;
      version = null;
      methods = 0;
      subObjects = 0;

      warnings = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] {};
      object[] output = null;
      try
      {
        // Timeout truncated to whole milliseconds, as in the other TimeSpan overloads.
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )1, ref input, out output, out warnings, ( Int32 )timeout.TotalMilliseconds );
        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException e = new ComLinkException( warnings );
          mErrorLookup.ResolveError( e );

          warnings = e.HoiResult;

          if ( e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist )
          {
            mComLink.InsertLogEntry( e.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 4 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      name = ( string )output[ 0 ];
      version = ( string )output[ 1 ];
      methods = ( UInt32 )output[ 2 ];
      subObjects = ( UInt16 )output[ 3 ];
    }
    #endregion

    #region MethodInfo
    /// <summary>
    /// Method query on interface 0, action 2. It describes the method at the given index of this
    /// object.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )2, HoiTypeAttribute.HoiMethodType.Status )]
    public void MethodInfo( UInt32 method, out byte interfaceId, out byte action, out UInt16 actionId, out string name, out string parameterTypes, out string parameterNames )
    {
      interfaceId = 0;
      action = 0;
      actionId = 0;
      name = null;
      parameterTypes = null;
      parameterNames = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      // The method index is the only argument. It is sent as a UInt32.
      object[] input = new object[] { method };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )2, ref input, out output, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      // The reply must have exactly six values: interface ID, action, action ID, name, parameter
      // types and parameter names.
      if ( output.Length != 6 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      // Casts follow the six-value reply order. The parameter type and name lists arrive as single
      // strings.
      interfaceId = ( byte )output[ 0 ];
      action = ( byte )output[ 1 ];
      actionId = ( UInt16 )output[ 2 ];
      name = ( string )output[ 3 ];
      parameterTypes = ( string )output[ 4 ];
      parameterNames = ( string )output[ 5 ];
    }
    #endregion

    #region MethodInfo
    /// <summary>
    /// Method query with a caller-chosen timeout.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )2, HoiTypeAttribute.HoiMethodType.Status )]
    public void MethodInfo( UInt32 method, out byte interfaceId, out byte action, out UInt16 actionId, out string name, out string parameterTypes, out string parameterNames, TimeSpan timeout )
    {
      interfaceId = 0;
      action = 0;
      actionId = 0;
      name = null;
      parameterTypes = null;
      parameterNames = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { method };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )2, ref input, out output, ( Int32 )timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 6 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      interfaceId = ( byte )output[ 0 ];
      action = ( byte )output[ 1 ];
      actionId = ( UInt16 )output[ 2 ];
      name = ( string )output[ 3 ];
      parameterTypes = ( string )output[ 4 ];
      parameterNames = ( string )output[ 5 ];
    }
    #endregion

    #region MethodInfo
    /// <summary>
    /// Method query that returns resolved warnings. Warnings are handled as in ObjectInfo.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )2, HoiTypeAttribute.HoiMethodType.Status )]
    public void MethodInfo( UInt32 method, out byte interfaceId, out byte action, out UInt16 actionId, out string name, out string parameterTypes, out string parameterNames, out HoiResult warnings )
    {
      interfaceId = 0;
      action = 0;
      actionId = 0;
      name = null;
      parameterTypes = null;
      parameterNames = null;

      warnings = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { method };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )2, ref input, out output, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );
        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException e = new ComLinkException( warnings );
          mErrorLookup.ResolveError( e );

          warnings = e.HoiResult;

          if ( e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist )
          {
            mComLink.InsertLogEntry( e.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 6 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      interfaceId = ( byte )output[ 0 ];
      action = ( byte )output[ 1 ];
      actionId = ( UInt16 )output[ 2 ];
      name = ( string )output[ 3 ];
      parameterTypes = ( string )output[ 4 ];
      parameterNames = ( string )output[ 5 ];
    }
    #endregion

    #region MethodInfo
    /// <summary>
    /// Method query with both a caller-chosen timeout and warning reporting.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )2, HoiTypeAttribute.HoiMethodType.Status )]
    public void MethodInfo( UInt32 method, out byte interfaceId, out byte action, out UInt16 actionId, out string name, out string parameterTypes, out string parameterNames, TimeSpan timeout, out HoiResult warnings )
    {
      interfaceId = 0;
      action = 0;
      actionId = 0;
      name = null;
      parameterTypes = null;
      parameterNames = null;

      warnings = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { method };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )2, ref input, out output, out warnings, ( Int32 )timeout.TotalMilliseconds );
        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException e = new ComLinkException( warnings );
          mErrorLookup.ResolveError( e );

          warnings = e.HoiResult;

          if ( e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist )
          {
            mComLink.InsertLogEntry( e.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 6 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      interfaceId = ( byte )output[ 0 ];
      action = ( byte )output[ 1 ];
      actionId = ( UInt16 )output[ 2 ];
      name = ( string )output[ 3 ];
      parameterTypes = ( string )output[ 4 ];
      parameterNames = ( string )output[ 5 ];
    }
    #endregion

    #region SubObjectInfo
    /// <summary>
    /// Sub-object query on interface 0, action 3. It returns the address parts of the sub-object at
    /// the given index.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )3, HoiTypeAttribute.HoiMethodType.Status )]
    public void SubObjectInfo( UInt16 subObject, out UInt16 moduleId, out UInt16 nodeId, out UInt16 objectId )
    {
      moduleId = 0;
      nodeId = 0;
      objectId = 0;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      // The sub-object index is sent as a UInt16.
      object[] input = new object[] { subObject };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )3, ref input, out output, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      // The reply must hold exactly three UInt16 values: module, node and object ID, in that
      // order.
      if ( output.Length != 3 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      moduleId = ( UInt16 )output[ 0 ];
      nodeId = ( UInt16 )output[ 1 ];
      objectId = ( UInt16 )output[ 2 ];
    }
    #endregion

    #region SubObjectInfo
    /// <summary>
    /// Sub-object query with a caller-chosen timeout.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )3, HoiTypeAttribute.HoiMethodType.Status )]
    public void SubObjectInfo( UInt16 subObject, out UInt16 moduleId, out UInt16 nodeId, out UInt16 objectId, TimeSpan timeout )
    {
      moduleId = 0;
      nodeId = 0;
      objectId = 0;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { subObject };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )3, ref input, out output, ( Int32 )timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 3 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      moduleId = ( UInt16 )output[ 0 ];
      nodeId = ( UInt16 )output[ 1 ];
      objectId = ( UInt16 )output[ 2 ];
    }
    #endregion

    #region SubObjectInfo
    /// <summary>
    /// Sub-object query that returns resolved warnings.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )3, HoiTypeAttribute.HoiMethodType.Status )]
    public void SubObjectInfo( UInt16 subObject, out UInt16 moduleId, out UInt16 nodeId, out UInt16 objectId, out HoiResult warnings )
    {
      moduleId = 0;
      nodeId = 0;
      objectId = 0;

      warnings = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { subObject };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )3, ref input, out output, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );
        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException e = new ComLinkException( warnings );
          mErrorLookup.ResolveError( e );

          warnings = e.HoiResult;

          if ( e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist )
          {
            mComLink.InsertLogEntry( e.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 3 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      moduleId = ( UInt16 )output[ 0 ];
      nodeId = ( UInt16 )output[ 1 ];
      objectId = ( UInt16 )output[ 2 ];
    }
    #endregion

    #region SubObjectInfo
    /// <summary>
    /// Sub-object query with both a caller-chosen timeout and warning reporting.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )3, HoiTypeAttribute.HoiMethodType.Status )]
    public void SubObjectInfo( UInt16 subObject, out UInt16 moduleId, out UInt16 nodeId, out UInt16 objectId, TimeSpan timeout, out HoiResult warnings )
    {
      moduleId = 0;
      nodeId = 0;
      objectId = 0;

      warnings = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { subObject };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )3, ref input, out output, out warnings, ( Int32 )timeout.TotalMilliseconds );
        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException e = new ComLinkException( warnings );
          mErrorLookup.ResolveError( e );

          warnings = e.HoiResult;

          if ( e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist )
          {
            mComLink.InsertLogEntry( e.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 3 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      moduleId = ( UInt16 )output[ 0 ];
      nodeId = ( UInt16 )output[ 1 ];
      objectId = ( UInt16 )output[ 2 ];
    }
    #endregion

    #region InterfaceDescriptors
    /// <summary>
    /// Interface query on interface 0, action 4. It takes no arguments.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )4, HoiTypeAttribute.HoiMethodType.Status )]
    public void InterfaceDescriptors( out byte[] interfaceIds, out string[] interfaceDescriptors )
    {
      interfaceIds = null;
      interfaceDescriptors = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] {};
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )4, ref input, out output, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      // The reply must hold exactly two arrays, the interface IDs and their descriptors. Only the
      // count of reply values is checked, not the lengths of the arrays.
      if ( output.Length != 2 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      // The two arrays are returned as the link delivered them. Whether they are paired by
      // position is not checked here.
      interfaceIds = ( byte[] )output[ 0 ];
      interfaceDescriptors = ( string[] )output[ 1 ];
    }
    #endregion

    #region InterfaceDescriptors
    /// <summary>
    /// Interface query with a caller-chosen timeout.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )4, HoiTypeAttribute.HoiMethodType.Status )]
    public void InterfaceDescriptors( out byte[] interfaceIds, out string[] interfaceDescriptors, TimeSpan timeout )
    {
      interfaceIds = null;
      interfaceDescriptors = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] {};
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )4, ref input, out output, ( Int32 )timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 2 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      interfaceIds = ( byte[] )output[ 0 ];
      interfaceDescriptors = ( string[] )output[ 1 ];
    }
    #endregion

    #region InterfaceDescriptors
    /// <summary>
    /// Interface query that returns resolved warnings.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )4, HoiTypeAttribute.HoiMethodType.Status )]
    public void InterfaceDescriptors( out byte[] interfaceIds, out string[] interfaceDescriptors, out HoiResult warnings )
    {
      interfaceIds = null;
      interfaceDescriptors = null;

      warnings = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] {};
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )4, ref input, out output, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );
        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException e = new ComLinkException( warnings );
          mErrorLookup.ResolveError( e );

          warnings = e.HoiResult;

          if ( e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist )
          {
            mComLink.InsertLogEntry( e.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 2 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      interfaceIds = ( byte[] )output[ 0 ];
      interfaceDescriptors = ( string[] )output[ 1 ];
    }
    #endregion

    #region InterfaceDescriptors
    /// <summary>
    /// Interface query with both a caller-chosen timeout and warning reporting.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )4, HoiTypeAttribute.HoiMethodType.Status )]
    public void InterfaceDescriptors( out byte[] interfaceIds, out string[] interfaceDescriptors, TimeSpan timeout, out HoiResult warnings )
    {
      interfaceIds = null;
      interfaceDescriptors = null;

      warnings = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] {};
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )4, ref input, out output, out warnings, ( Int32 )timeout.TotalMilliseconds );
        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException e = new ComLinkException( warnings );
          mErrorLookup.ResolveError( e );

          warnings = e.HoiResult;

          if ( e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist )
          {
            mComLink.InsertLogEntry( e.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 2 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      interfaceIds = ( byte[] )output[ 0 ];
      interfaceDescriptors = ( string[] )output[ 1 ];
    }
    #endregion

    #region EnumInfo
    /// <summary>
    /// Enumeration query on interface 0, action 5, for the enumerations of one interface.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )5, HoiTypeAttribute.HoiMethodType.Status )]
    public void EnumInfo( byte interfaceId, out string[] enumerationNames, out UInt32[] numberEnumerationValues, out Int32[] enumerationValues, out string[] enumerationValueDescriptions )
    {
      enumerationNames = null;
      numberEnumerationValues = null;
      enumerationValues = null;
      enumerationValueDescriptions = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      // The interface ID is sent as a single byte.
      object[] input = new object[] { interfaceId };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )5, ref input, out output, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      // The reply must hold exactly four arrays: names, value counts per enumeration, values and
      // value descriptions.
      if ( output.Length != 4 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      // The per-enumeration counts tell how the flat value and description arrays divide among the
      // enumerations. For example, counts {2, 3} mean the first two values belong to the first
      // name and the next three to the second.
      enumerationNames = ( string[] )output[ 0 ];
      numberEnumerationValues = ( UInt32[] )output[ 1 ];
      enumerationValues = ( Int32[] )output[ 2 ];
      enumerationValueDescriptions = ( string[] )output[ 3 ];
    }
    #endregion

    #region EnumInfo
    /// <summary>
    /// Enumeration query with a caller-chosen timeout.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )5, HoiTypeAttribute.HoiMethodType.Status )]
    public void EnumInfo( byte interfaceId, out string[] enumerationNames, out UInt32[] numberEnumerationValues, out Int32[] enumerationValues, out string[] enumerationValueDescriptions, TimeSpan timeout )
    {
      enumerationNames = null;
      numberEnumerationValues = null;
      enumerationValues = null;
      enumerationValueDescriptions = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { interfaceId };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )5, ref input, out output, ( Int32 )timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 4 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      enumerationNames = ( string[] )output[ 0 ];
      numberEnumerationValues = ( UInt32[] )output[ 1 ];
      enumerationValues = ( Int32[] )output[ 2 ];
      enumerationValueDescriptions = ( string[] )output[ 3 ];
    }
    #endregion

    #region EnumInfo
    /// <summary>
    /// Enumeration query that returns resolved warnings.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )5, HoiTypeAttribute.HoiMethodType.Status )]
    public void EnumInfo( byte interfaceId, out string[] enumerationNames, out UInt32[] numberEnumerationValues, out Int32[] enumerationValues, out string[] enumerationValueDescriptions, out HoiResult warnings )
    {
      enumerationNames = null;
      numberEnumerationValues = null;
      enumerationValues = null;
      enumerationValueDescriptions = null;
      warnings = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { interfaceId };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )5, ref input, out output, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );
        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException e = new ComLinkException( warnings );
          mErrorLookup.ResolveError( e );

          warnings = e.HoiResult;

          if ( e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist )
          {
            mComLink.InsertLogEntry( e.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 4 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      enumerationNames = ( string[] )output[ 0 ];
      numberEnumerationValues = ( UInt32[] )output[ 1 ];
      enumerationValues = ( Int32[] )output[ 2 ];
      enumerationValueDescriptions = ( string[] )output[ 3 ];
    }
    #endregion

    #region EnumInfo
    /// <summary>
    /// Enumeration query with both a caller-chosen timeout and warning reporting.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )5, HoiTypeAttribute.HoiMethodType.Status )]
    public void EnumInfo( byte interfaceId, out string[] enumerationNames, out UInt32[] numberEnumerationValues, out Int32[] enumerationValues, out string[] enumerationValueDescriptions, TimeSpan timeout, out HoiResult warnings )
    {
      enumerationNames = null;
      numberEnumerationValues = null;
      enumerationValues = null;
      enumerationValueDescriptions = null;
      warnings = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { interfaceId };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )5, ref input, out output, out warnings, ( Int32 )timeout.TotalMilliseconds );
        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException e = new ComLinkException( warnings );
          mErrorLookup.ResolveError( e );

          warnings = e.HoiResult;

          if ( e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist )
          {
            mComLink.InsertLogEntry( e.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 4 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      enumerationNames = ( string[] )output[ 0 ];
      numberEnumerationValues = ( UInt32[] )output[ 1 ];
      enumerationValues = ( Int32[] )output[ 2 ];
      enumerationValueDescriptions = ( string[] )output[ 3 ];
    }
    #endregion

    #region StructInfo
    /// <summary>
    /// Structure query on interface 0, action 6, for the structures of one interface.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )6, HoiTypeAttribute.HoiMethodType.Status )]
    public void StructInfo( byte interfaceId, out string[] structNames, out UInt32[] numberStructureElements, out byte[] structureElementTypes, out string[] structureElementDescriptions )
    {
      structNames = null;
      numberStructureElements = null;
      structureElementTypes = null;
      structureElementDescriptions = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { interfaceId };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )6, ref input, out output, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      // The reply must hold exactly four arrays: names, element counts per structure, element
      // types and element descriptions.
      if ( output.Length != 4 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      // The element counts split the flat type and description arrays among the structures. For
      // example, counts {1, 4} give one element to the first structure and four to the second.
      structNames = ( string[] )output[ 0 ];
      numberStructureElements = ( UInt32[] )output[ 1 ];
      structureElementTypes = ( byte[] )output[ 2 ];
      structureElementDescriptions = ( string[] )output[ 3 ];
    }
    #endregion

    #region StructInfo
    /// <summary>
    /// Structure query with a caller-chosen timeout.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )6, HoiTypeAttribute.HoiMethodType.Status )]
    public void StructInfo( byte interfaceId, out string[] structNames, out UInt32[] numberStructureElements, out byte[] structureElementTypes, out string[] structureElementDescriptions, TimeSpan timeout )
    {
      structNames = null;
      numberStructureElements = null;
      structureElementTypes = null;
      structureElementDescriptions = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { interfaceId };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )6, ref input, out output, ( Int32 )timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 4 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      structNames = ( string[] )output[ 0 ];
      numberStructureElements = ( UInt32[] )output[ 1 ];
      structureElementTypes = ( byte[] )output[ 2 ];
      structureElementDescriptions = ( string[] )output[ 3 ];
    }
    #endregion

    #region StructInfo
    /// <summary>
    /// Structure query that returns resolved warnings.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )6, HoiTypeAttribute.HoiMethodType.Status )]
    public void StructInfo( byte interfaceId, out string[] structNames, out UInt32[] numberStructureElements, out byte[] structureElementTypes, out string[] structureElementDescriptions, out HoiResult warnings )
    {
      structNames = null;
      numberStructureElements = null;
      structureElementTypes = null;
      structureElementDescriptions = null;
      warnings = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { interfaceId };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )6, ref input, out output, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );
        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException e = new ComLinkException( warnings );
          mErrorLookup.ResolveError( e );

          warnings = e.HoiResult;

          if ( e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist )
          {
            mComLink.InsertLogEntry( e.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 4 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      structNames = ( string[] )output[ 0 ];
      numberStructureElements = ( UInt32[] )output[ 1 ];
      structureElementTypes = ( byte[] )output[ 2 ];
      structureElementDescriptions = ( string[] )output[ 3 ];
    }
    #endregion

    #region StructInfo
    /// <summary>
    /// Structure query with both a caller-chosen timeout and warning reporting.
    /// </summary>
    [HoiType( ( byte )0, ( ushort )6, HoiTypeAttribute.HoiMethodType.Status )]
    public void StructInfo( byte interfaceId, out string[] structNames, out UInt32[] numberStructureElements, out byte[] structureElementTypes, out string[] structureElementDescriptions, TimeSpan timeout, out HoiResult warnings )
    {
      structNames = null;
      numberStructureElements = null;
      structureElementTypes = null;
      structureElementDescriptions = null;
      warnings = null;

      if ( mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] input = new object[] { interfaceId };
      object[] output = null;
      try
      {
        mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, ( byte )0, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, ( ushort )6, ref input, out output, out warnings, ( Int32 )timeout.TotalMilliseconds );
        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException e = new ComLinkException( warnings );
          mErrorLookup.ResolveError( e );

          warnings = e.HoiResult;

          if ( e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist )
          {
            mComLink.InsertLogEntry( e.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if ( output.Length != 4 )
      {
        throw new ComLinkException( new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      structNames = ( string[] )output[ 0 ];
      numberStructureElements = ( UInt32[] )output[ 1 ];
      structureElementTypes = ( byte[] )output[ 2 ];
      structureElementDescriptions = ( string[] )output[ 3 ];
    }
    #endregion
    #endregion

    /// <summary>
    /// Returns the <see cref="HarpAddress"/> of the instrument object.
    /// </summary>
    public HarpAddress Address
    {
      get
      {
        // This is the same address instance filled in by the constructor, not a copy.
        return mDstAddress;
      }
    }

    /// <summary>
    /// Returns the name of the instrument object.
    /// </summary>
    public string Name
    {
      get
      {
        // Returns the part after the last dot. For example, "A.B.C" yields "C". A name without a
        // dot is returned whole, because LastIndexOf gives -1 and the start index becomes 0.
        return mObjectName.Substring( mObjectName.LastIndexOf( '.' ) + 1 );
      }
    }

    /// <summary>
    /// Returns the fully qualified name of the instrument object.
    /// </summary>
    public string FullyQualifiedName
    {
      get
      {
        // The name exactly as passed to the constructor and used for the address table lookup.
        return mObjectName;
      }
    }
  }
  #endregion

}
