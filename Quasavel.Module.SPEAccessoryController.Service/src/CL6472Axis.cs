// Per-assembly copy of 011 CL6470Axis.cs, renamed CL6472Axis as this assembly names it (namespace and system type renamed).
namespace Quasavel.SPEAccessoryController.Service
{
  using System;
  using System.Diagnostics;
  using System.Runtime.InteropServices;
  using Quasavel.Components.TransportLayer.Protocols;
  using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
  using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;


  /// <summary>
  /// C# implementation of the L6470Axis Interface
  /// </summary>
  [Guid( "09560519-699E-4B52-95E0-951CABEE8E21" )]
  [ComVisible( true )]
  [ClassInterface( ClassInterfaceType.AutoDual )]
  public abstract class CL6472Axis : HoiServer, IL6470AxisNamespace.IL6470Axis
  {
    #region Constructors
    /// <summary>
    /// Class constructor
    /// </summary>
    /// <param name="sPEAccessoryControllerSystem">Reference to SPEAccessoryControllerSystem</param>
    /// <param name="comLink">Reference to ComLink object instance</param>
    /// <param name="addressTable">Reference to Address table object instance</param>
    /// <param name="errorLookup">Reference to Error lookup object instance</param>
    /// <param name="objectName">Communication object name</param>
    /// <param name="address">Address of remote object</param>
    internal CL6472Axis( SPEAccessoryControllerSystem sPEAccessoryControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address ) :
      base( sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address ) { }

    #endregion
    #region Method Implementations
    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// GetTravelLimits operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status ) ]
    public void GetTravelLimits( out double minimum, out double maximum )
    {
      // Both outputs are 0 until the reply has been checked and unpacked.
      minimum = 0;
      maximum = 0;

      // Both references are checked before anything is sent, so a missing link or address fails
      // here and no request goes out.
      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      // This read sends no arguments. The reply is expected to carry exactly two values.
      object[] SendParams = new object[] {};
      object[] ReceiveParams = null;

      try
      {
        // Action 0 with id 3 matches the HoiGetParameter attribute. The wait uses the system-wide
        // timeout rather than a value from the caller.
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 3, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        // Only ComLinkException is handed to the system resolver. Any other exception type passes
        // straight to the caller.
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      // The reply must hold exactly minimum and maximum, in that order. Any other count is
      // reported as a ComLinkException with ComLinkSizeOfReturnParametersNotValid rather than as an index
      // error.
      if( ReceiveParams.Length != 2 )
      {
        throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
      }

      // Unboxing with (double) needs the element to be a boxed double. A boxed float or int throws
      // InvalidCastException.
      minimum = (double)ReceiveParams[ 0 ];
      maximum = (double)ReceiveParams[ 1 ];
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// GetTravelLimits operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status ) ]
    public void GetTravelLimits( out double minimum, out double maximum, TimeSpan timeout )
    {
      minimum = 0;
      maximum = 0;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[] {};
      object[] ReceiveParams = null;

      try
      {
        // The caller's TimeSpan is cut to whole milliseconds. For example, 2.5 s gives 2500 and
        // 0.4 ms gives 0.
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 3, ref SendParams, out ReceiveParams, (int)timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if( ReceiveParams.Length != 2 )
      {
        throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
      }

      minimum = (double)ReceiveParams[ 0 ];
      maximum = (double)ReceiveParams[ 1 ];
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// GetTravelLimits operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status ) ]
    public void GetTravelLimits( out double minimum, out double maximum, out HoiResult warnings )
    {
      minimum = 0;
      maximum = 0;
      // Stays null unless the transport reports warnings.
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[] {};
      object[] ReceiveParams = null;

      try
      {
        // This overload asks the transport for warnings as well as the reply values.
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 3, ref SendParams, out ReceiveParams, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );

        // A null or empty warning set skips resolution and logging, and the caller gets it back
        // unchanged.
        if ( warnings != null && warnings.Count > 0 )
        {
          // The warnings are wrapped in an exception only so the error lookup can resolve them.
          // The wrapper is never thrown.
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          // The caller receives the result after resolution, not the raw one from the transport.
          // If resolution clears every entry, nothing is logged below.
          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            // Each ';' in the message becomes a line break, so every entry takes its own log line.
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        // This block also covers warning resolution and logging. A ComLinkException raised there
        // reaches the same resolver as a transport failure.
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if( ReceiveParams.Length != 2 )
      {
        throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
      }

      minimum = (double)ReceiveParams[ 0 ];
      maximum = (double)ReceiveParams[ 1 ];
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// GetTravelLimits operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status ) ]
    public void GetTravelLimits( out double minimum, out double maximum, TimeSpan timeout, out HoiResult warnings )
    {
      minimum = 0;
      maximum = 0;
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[] {};
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 3, ref SendParams, out ReceiveParams, out warnings, (int)timeout.TotalMilliseconds );

        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if( ReceiveParams.Length != 2 )
      {
        throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
      }

      minimum = (double)ReceiveParams[ 0 ];
      maximum = (double)ReceiveParams[ 1 ];
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// Initialize operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void Initialize()
    {

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      // Initialize takes no arguments, and no reply values are read.
      object[] SendParams = new object[] {};
      object[] ReceiveParams = null;

      try
      {
        // Action 3 with id 9 is a command, matching the HoiSetParameter attribute.
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 9, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// Initialize operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void Initialize( TimeSpan timeout )
    {

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[] {};
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 9, ref SendParams, out ReceiveParams, (int)timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// Initialize operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void Initialize( out HoiResult warnings )
    {
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[] {};
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 9, ref SendParams, out ReceiveParams, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );

        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// Initialize operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void Initialize( TimeSpan timeout, out HoiResult warnings )
    {
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[] {};
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 9, ref SendParams, out ReceiveParams, out warnings, (int)timeout.TotalMilliseconds );

        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// MoveAbsolute operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)10, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void MoveAbsolute( double position )
    {

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      // The position is the only argument. It is sent boxed as a double.
      object[] SendParams = new object[]
      {
        (object) position
      };
      object[] ReceiveParams = null;

      try
      {
        // Id 10 selects the absolute move. Only the id differs from the relative move that uses
        // 11.
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 10, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// MoveAbsolute operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)10, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void MoveAbsolute( double position, TimeSpan timeout )
    {

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[]
      {
        (object) position
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 10, ref SendParams, out ReceiveParams, (int)timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// MoveAbsolute operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)10, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void MoveAbsolute( double position, out HoiResult warnings )
    {
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[]
      {
        (object) position
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 10, ref SendParams, out ReceiveParams, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );

        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// MoveAbsolute operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)10, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void MoveAbsolute( double position, TimeSpan timeout, out HoiResult warnings )
    {
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[]
      {
        (object) position
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 10, ref SendParams, out ReceiveParams, out warnings, (int)timeout.TotalMilliseconds );

        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// MoveRelative operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)11, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void MoveRelative( double offset )
    {

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      // The offset is sent as the only argument, boxed as a double.
      object[] SendParams = new object[]
      {
        (object) offset
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 11, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// MoveRelative operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)11, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void MoveRelative( double offset, TimeSpan timeout )
    {

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[]
      {
        (object) offset
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 11, ref SendParams, out ReceiveParams, (int)timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// MoveRelative operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)11, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void MoveRelative( double offset, out HoiResult warnings )
    {
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[]
      {
        (object) offset
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 11, ref SendParams, out ReceiveParams, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );

        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// MoveRelative operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)11, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void MoveRelative( double offset, TimeSpan timeout, out HoiResult warnings )
    {
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[]
      {
        (object) offset
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 11, ref SendParams, out ReceiveParams, out warnings, (int)timeout.TotalMilliseconds );

        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// MoveAtVel operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)12, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void MoveAtVel( IL6470AxisNamespace.Direction direction, double velocity )
    {

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      // Argument order is fixed: the converted direction value first, then the velocity. Swapping
      // them changes what the remote side reads.
      object[] SendParams = new object[]
      {
        (object)IL6470AxisNamespace.Utils.ConvertDirectionToEnumValue( direction ),
        (object) velocity
      };
      object[] ReceiveParams = null;

      try
      {
        // Id 12 with action 3 starts the velocity move.
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 12, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// MoveAtVel operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)12, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void MoveAtVel( IL6470AxisNamespace.Direction direction, double velocity, TimeSpan timeout )
    {

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[]
      {
        (object)IL6470AxisNamespace.Utils.ConvertDirectionToEnumValue( direction ),
        (object) velocity
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 12, ref SendParams, out ReceiveParams, (int)timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// MoveAtVel operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)12, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void MoveAtVel( IL6470AxisNamespace.Direction direction, double velocity, out HoiResult warnings )
    {
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[]
      {
        (object)IL6470AxisNamespace.Utils.ConvertDirectionToEnumValue( direction ),
        (object) velocity
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 12, ref SendParams, out ReceiveParams, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );

        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// MoveAtVel operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)12, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void MoveAtVel( IL6470AxisNamespace.Direction direction, double velocity, TimeSpan timeout, out HoiResult warnings )
    {
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[]
      {
        (object)IL6470AxisNamespace.Utils.ConvertDirectionToEnumValue( direction ),
        (object) velocity
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 12, ref SendParams, out ReceiveParams, out warnings, (int)timeout.TotalMilliseconds );

        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// Stop operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)13, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void Stop( bool soft, bool bridgesOff )
    {

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      // Order is fixed: soft first, then bridgesOff.
      object[] SendParams = new object[]
      {
        (object) soft,
        (object) bridgesOff
      };
      object[] ReceiveParams = null;

      try
      {
        // Id 13 with action 3 sends the stop command.
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 13, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// Stop operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)13, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void Stop( bool soft, bool bridgesOff, TimeSpan timeout )
    {

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[]
      {
        (object) soft,
        (object) bridgesOff
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 13, ref SendParams, out ReceiveParams, (int)timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// Stop operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)13, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void Stop( bool soft, bool bridgesOff, out HoiResult warnings )
    {
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[]
      {
        (object) soft,
        (object) bridgesOff
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 13, ref SendParams, out ReceiveParams, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );

        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// Stop operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)13, HoiTypeAttribute.HoiMethodType.Command ) ]
    public void Stop( bool soft, bool bridgesOff, TimeSpan timeout, out HoiResult warnings )
    {
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[]
      {
        (object) soft,
        (object) bridgesOff
      };
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 13, ref SendParams, out ReceiveParams, out warnings, (int)timeout.TotalMilliseconds );

        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// GetVelocityAndAccelerationRange operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)18, HoiTypeAttribute.HoiMethodType.Status ) ]
    public void GetVelocityAndAccelerationRange( out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity )
    {
      // All six outputs are 0 until a six-value reply has been checked.
      minimumAcceleration = 0;
      maximumAcceleration = 0;
      minimumDeceleration = 0;
      maximumDeceleration = 0;
      minimumVelocity = 0;
      maximumVelocity = 0;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[] {};
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 18, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      // The reply must carry exactly six values, unpacked by position below.
      if( ReceiveParams.Length != 6 )
      {
        throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
      }

      // Fixed order: acceleration min and max, deceleration min and max, velocity min and max.
      // Each value must be a boxed double.
      minimumAcceleration = (double)ReceiveParams[ 0 ];
      maximumAcceleration = (double)ReceiveParams[ 1 ];
      minimumDeceleration = (double)ReceiveParams[ 2 ];
      maximumDeceleration = (double)ReceiveParams[ 3 ];
      minimumVelocity = (double)ReceiveParams[ 4 ];
      maximumVelocity = (double)ReceiveParams[ 5 ];
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// GetVelocityAndAccelerationRange operation.
    /// </summary>
    [HoiType( (byte)1, (ushort)18, HoiTypeAttribute.HoiMethodType.Status ) ]
    public void GetVelocityAndAccelerationRange( out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity, TimeSpan timeout )
    {
      minimumAcceleration = 0;
      maximumAcceleration = 0;
      minimumDeceleration = 0;
      maximumDeceleration = 0;
      minimumVelocity = 0;
      maximumVelocity = 0;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[] {};
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 18, ref SendParams, out ReceiveParams, (int)timeout.TotalMilliseconds );
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if( ReceiveParams.Length != 6 )
      {
        throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
      }

      minimumAcceleration = (double)ReceiveParams[ 0 ];
      maximumAcceleration = (double)ReceiveParams[ 1 ];
      minimumDeceleration = (double)ReceiveParams[ 2 ];
      maximumDeceleration = (double)ReceiveParams[ 3 ];
      minimumVelocity = (double)ReceiveParams[ 4 ];
      maximumVelocity = (double)ReceiveParams[ 5 ];
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// GetVelocityAndAccelerationRange operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)18, HoiTypeAttribute.HoiMethodType.Status ) ]
    public void GetVelocityAndAccelerationRange( out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity, out HoiResult warnings )
    {
      minimumAcceleration = 0;
      maximumAcceleration = 0;
      minimumDeceleration = 0;
      maximumDeceleration = 0;
      minimumVelocity = 0;
      maximumVelocity = 0;
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[] {};
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 18, ref SendParams, out ReceiveParams, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );

        // Warning handling here follows the same steps as the other overloads: resolve, hand back
        // the resolved result, then log what remains.
        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if( ReceiveParams.Length != 6 )
      {
        throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
      }

      minimumAcceleration = (double)ReceiveParams[ 0 ];
      maximumAcceleration = (double)ReceiveParams[ 1 ];
      minimumDeceleration = (double)ReceiveParams[ 2 ];
      maximumDeceleration = (double)ReceiveParams[ 3 ];
      minimumVelocity = (double)ReceiveParams[ 4 ];
      maximumVelocity = (double)ReceiveParams[ 5 ];
    }

    /// <summary>
    /// This method calls out to the remote object causing it to run the
    /// GetVelocityAndAccelerationRange operation. If the operation generates warnings they
    /// will be returned by the warnings parameter.
    /// </summary>
    [HoiType( (byte)1, (ushort)18, HoiTypeAttribute.HoiMethodType.Status ) ]
    public void GetVelocityAndAccelerationRange( out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity, TimeSpan timeout, out HoiResult warnings )
    {
      minimumAcceleration = 0;
      maximumAcceleration = 0;
      minimumDeceleration = 0;
      maximumDeceleration = 0;
      minimumVelocity = 0;
      maximumVelocity = 0;
      warnings = null;

      if ( mComLink == null )
      {
        throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if ( mDstAddress == null )
      {
        throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      object[] SendParams = new object[] {};
      object[] ReceiveParams = null;

      try
      {
        mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 18, ref SendParams, out ReceiveParams, out warnings, (int)timeout.TotalMilliseconds );

        if ( warnings != null && warnings.Count > 0 )
        {
          ComLinkException WarningException = new ComLinkException( warnings );

          // Resolve the error if there is a resolver
          mErrorLookup.ResolveError( WarningException );

          warnings = WarningException.HoiResult;

          // Log the warning if any
          if ( warnings.ErrorsExist ||
               warnings.WarningsExist )
          {
            mComLink.InsertLogEntry( WarningException.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch ( ComLinkException ex )
      {
        mSPEAccessoryControllerSystem.ResolveException( ex );
      }

      if( ReceiveParams.Length != 6 )
      {
        throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
      }

      minimumAcceleration = (double)ReceiveParams[ 0 ];
      maximumAcceleration = (double)ReceiveParams[ 1 ];
      minimumDeceleration = (double)ReceiveParams[ 2 ];
      maximumDeceleration = (double)ReceiveParams[ 3 ];
      minimumVelocity = (double)ReceiveParams[ 4 ];
      maximumVelocity = (double)ReceiveParams[ 5 ];
    }

    #endregion
    #region Property Implementations
    /// <summary>
    /// Implements the IsInitialized property of the L6470Axis Interface
    /// </summary>
    [HoiType( (byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status ) ]
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    public bool IsInitialized
    {
      get
      {
        bool RetParam = false;

        if ( mComLink == null )
        {
          throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if ( mDstAddress == null )
        {
          throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }
        
        object[] SendParams = new object[0];
        object[] ReceiveParams = null;

        try
        {
          // Reads id 1 with action 0 and expects exactly one boolean back.
          mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 1, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );

        }
        catch ( ComLinkException ex )
        {
          mSPEAccessoryControllerSystem.ResolveException( ex );

        }


        // Check if number of parameters returned equals 1
        if ( ReceiveParams.Length != 1 )
        {
          throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
        }


        // The reply element must be a boxed bool, otherwise the cast throws.
        RetParam = (bool)ReceiveParams[ 0 ];

        return RetParam;
      }
    }


    /// <summary>
    /// Implements the FlagInSensor property of the L6470Axis Interface
    /// </summary>
    [HoiType( (byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status ) ]
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    public bool FlagInSensor
    {
      get
      {
        bool RetParam = false;

        if ( mComLink == null )
        {
          throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if ( mDstAddress == null )
        {
          throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }
        
        object[] SendParams = new object[0];
        object[] ReceiveParams = null;

        try
        {
          // Reads id 2 and expects one boolean back.
          mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 2, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );

        }
        catch ( ComLinkException ex )
        {
          mSPEAccessoryControllerSystem.ResolveException( ex );

        }


        // Check if number of parameters returned equals 1
        if ( ReceiveParams.Length != 1 )
        {
          throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
        }


        RetParam = (bool)ReceiveParams[ 0 ];

        return RetParam;
      }
    }


    /// <summary>
    /// Implements the TravelLimitsEnabled property of the L6470Axis Interface
    /// </summary>
    [HoiType( (byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Status ) ]
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [HoiType( (byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Command ) ]
    public bool TravelLimitsEnabled
    {
      set
      {

        if ( mComLink == null )
        {
          throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if ( mDstAddress == null )
        {
          throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }

        // The new value is the only argument sent.
        object[] SendParams = new object[]
        {
          (object)value
        };

        object[] ReceiveParams = null;

        try
        {
          // The write goes to id 4 and reads nothing back, so the new setting is not confirmed
          // here.
          mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 4, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );

        }
        catch ( ComLinkException ex )
        {
          mSPEAccessoryControllerSystem.ResolveException( ex );
        }
      }

      get
      {
        bool RetParam = false;

        if ( mComLink == null )
        {
          throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if ( mDstAddress == null )
        {
          throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }
        
        object[] SendParams = new object[0];
        object[] ReceiveParams = null;

        try
        {
          // The read goes to id 5 and expects one boolean.
          mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 5, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );

        }
        catch ( ComLinkException ex )
        {
          mSPEAccessoryControllerSystem.ResolveException( ex );

        }


        // Check if number of parameters returned equals 1
        if ( ReceiveParams.Length != 1 )
        {
          throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
        }


        RetParam = (bool)ReceiveParams[ 0 ];

        return RetParam;
      }
    }

    /// <summary>
    /// Implements the Position property of the L6470Axis Interface
    /// </summary>
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [HoiType( (byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Status ) ]
    [HoiType( (byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Command ) ]
    public double Position
    {
      set
      {

        if ( mComLink == null )
        {
          throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if ( mDstAddress == null )
        {
          throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }

        object[] SendParams = new object[]
        {
          (object)value
        };

        object[] ReceiveParams = null;

        try
        {
          // Writes the position to id 6 with action 3. No reply values are checked.
          mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 6, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );

        }
        catch ( ComLinkException ex )
        {
          mSPEAccessoryControllerSystem.ResolveException( ex );
        }
      }

      get
      {
        double RetParam = 0;

        if ( mComLink == null )
        {
          throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if ( mDstAddress == null )
        {
          throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }
        
        object[] SendParams = new object[0];
        object[] ReceiveParams = null;

        try
        {
          // Reads id 7 and expects one double.
          mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 7, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );

        }
        catch ( ComLinkException ex )
        {
          mSPEAccessoryControllerSystem.ResolveException( ex );

        }


        // Check if number of parameters returned equals 1
        if ( ReceiveParams.Length != 1 )
        {
          throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
        }


        RetParam = (double)ReceiveParams[ 0 ];

        return RetParam;
      }
    }

    /// <summary>
    /// Implements the StepperPosition property of the L6470Axis Interface
    /// </summary>
    [HoiType( (byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status ) ]
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    public double StepperPosition
    {
      get
      {
        double RetParam = 0;

        if ( mComLink == null )
        {
          throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if ( mDstAddress == null )
        {
          throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }
        
        object[] SendParams = new object[0];
        object[] ReceiveParams = null;

        try
        {
          // Read-only. Id 8 expects one double.
          mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 8, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );

        }
        catch ( ComLinkException ex )
        {
          mSPEAccessoryControllerSystem.ResolveException( ex );

        }


        // Check if number of parameters returned equals 1
        if ( ReceiveParams.Length != 1 )
        {
          throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
        }


        RetParam = (double)ReceiveParams[ 0 ];

        return RetParam;
      }
    }

    /// <summary>
    /// Implements the Acceleration property of the L6470Axis Interface
    /// </summary>
    [HoiType( (byte)1, (ushort)15, HoiTypeAttribute.HoiMethodType.Status ) ]
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [HoiType( (byte)1, (ushort)14, HoiTypeAttribute.HoiMethodType.Command ) ]
    public double Acceleration
    {
      set
      {

        if ( mComLink == null )
        {
          throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if ( mDstAddress == null )
        {
          throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }

        object[] SendParams = new object[]
        {
          (object)value
        };

        object[] ReceiveParams = null;

        try
        {
          // Writes the acceleration to id 14. No reply values are checked.
          mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 14, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );
        }
        catch ( ComLinkException ex )
        {
          mSPEAccessoryControllerSystem.ResolveException( ex );
        }
      }

      get
      {
        double RetParam = 0;

        if ( mComLink == null )
        {
          throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if ( mDstAddress == null )
        {
          throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }
        
        object[] SendParams = new object[0];
        object[] ReceiveParams = null;

        try
        {
          // Reads id 15 and expects one double.
          mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 15, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );

        }
        catch ( ComLinkException ex )
        {
          mSPEAccessoryControllerSystem.ResolveException( ex );

        }


        // Check if number of parameters returned equals 1
        if ( ReceiveParams.Length != 1 )
        {
          throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
        }


        RetParam = (double)ReceiveParams[ 0 ];

        return RetParam;
      }
    }


    /// <summary>
    /// Implements the Velocity property of the L6470Axis Interface
    /// </summary>
    [HoiType( (byte)1, (ushort)17, HoiTypeAttribute.HoiMethodType.Status ) ]
    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    [HoiType( (byte)1, (ushort)16, HoiTypeAttribute.HoiMethodType.Command ) ]
    public double Velocity
    {
      set
      {

        if ( mComLink == null )
        {
          throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if ( mDstAddress == null )
        {
          throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }

        object[] SendParams = new object[]
        {
          (object)value
        };

        object[] ReceiveParams = null;

        try
        {
          // Writes the velocity to id 16. No reply values are checked.
          mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)3, 16, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );
        }
        catch ( ComLinkException ex )
        {
          mSPEAccessoryControllerSystem.ResolveException( ex );
        }
      }

      get
      {
        double RetParam = 0;

        if ( mComLink == null )
        {
          throw new System.InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if ( mDstAddress == null )
        {
          throw new System.InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }
        
        object[] SendParams = new object[0];
        object[] ReceiveParams = null;

        try
        {
          // Reads id 17 and expects one double.
          mComLink.SendAndReceive(  mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)0, 17, ref SendParams, out ReceiveParams, mSPEAccessoryControllerSystem.SystemTimeout );

        }
        catch ( ComLinkException ex )
        {
          mSPEAccessoryControllerSystem.ResolveException( ex );

        }


        // Check if number of parameters returned equals 1
        if ( ReceiveParams.Length != 1 )
        {
          throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
        }


        RetParam = (double)ReceiveParams[ 0 ];

        return RetParam;
      }
    }

    #endregion
  }
}
