/*
 * Wraps a dispense axis as a proxy that is reached over a ComLink connection. Each command and
 * status member first checks that the link and the destination HARP address are set. It then packs
 * its arguments into an object array and makes one blocking SendAndReceive call, using the number
 * pair from the member's HoiTypeAttribute (2 with 2 for move, 3 for home, 1 for Present, 4 for
 * EncoderCount). Overloads that take a TimeSpan replace the system-wide timeout with the caller's
 * value. Overloads with an out HoiResult resolve any returned errors or warnings through the error
 * lookup and log them. The constructor builds a child CDispenseStepper that shares the same link,
 * tables and address.
 */
namespace Quasavel.SPEMainController.Service
{
  using System;

  using System.Runtime.InteropServices;
  using System.Globalization;
  using System.Diagnostics;

  using Quasavel.Components.TransportLayer.Protocols;

  using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

  [ComVisible( true ),
   ClassInterfaceAttribute( ClassInterfaceType.AutoDual ),
   Guid("F9E7F019-3B26-4668-9245-009FC7BFB8FD")]
  public class CDispenseAxis : Quasavel.SPEMainController.Service.CL6470Axis, IDispenseAxisNamespace.IDispenseAxis
  {
#region Member variables

    /// <summary>
    /// Child stepper proxy, created once in the constructor and handed out unchanged by
    /// DispenseStepper; hidden from debugger variable windows.
    /// </summary>
    [DebuggerBrowsableAttribute( DebuggerBrowsableState.Never )]
    private CDispenseStepper mDispenseStepper = null;

#endregion

    /// <summary>
    /// Internal, so only code in this assembly can build the axis; the base class stores the link,
    /// address, lookup tables and name that every member below relies on.
    /// </summary>
    internal
    CDispenseAxis( SPEMainControllerSystem sPEMainControllerSystem,
                   ComLink comLink,
                   HOIAddressTable addressTable,
                   HOIErrorLookup errorLookup,
                   String objectName,
                   HarpAddress address ) :
    base( sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address )
    {
      String str = null;


      // Builds the child's name as a dotted path under this object's name, so an axis named
      // "Axis1" gets a stepper named "Axis1.DispenseStepper"; the fixed "en" culture keeps the
      // formatting independent of the thread culture.
      str = String.Format(new CultureInfo( "en" ), "{0}.{1}", this.mObjectName, "DispenseStepper" );
      // The child gets the same HARP address and the same lookup tables as this axis, so both
      // proxies talk to the same destination over the same link.
      this.mDispenseStepper = new CDispenseStepper(sPEMainControllerSystem, this.mComLink, addressTable, errorLookup, str, address );

      return;
    }
#region Method: MoveToPosition

    /// <summary>
    /// The number pair 2, 2 here matches the two numbers passed to SendAndReceive below; if one
    /// side is changed, the other must be changed with it.
    /// </summary>
    [ GeneratedAssemblyBaseClass.HoiTypeAttribute( 2,
                                                   2,
                                                   GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command ) ]
    public void
    MoveToPosition( Single position )
    {
      // Both guards run before any packet is built, so a proxy without a link or destination fails
      // at once with InvalidOperationException instead of with a null dereference inside the link
      // layer.
      if( this.mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if( this.mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      // The single float argument is boxed into the request array in the order the device expects;
      // the array is passed by ref, so the link may replace it.
      Object[] methodsParameters = new Object[] { position };

      // A command has no reply values, so whatever the link writes here is ignored.
      Object[] returnParameters = null;

      try
      {
        // Blocks until a reply arrives or SystemTimeout runs out; a transport or device failure
        // comes back as a ComLinkException.
        this.mComLink.SendAndReceive( this.mSPEMainControllerSystem.Address,
                                      this.mDstAddress,
                                      2,
                                      HoiPacket2Constants.Hoi2Action.CommandRequest,
                                      2,
                                      ref methodsParameters,
                                      out returnParameters,
                                      this.mSPEMainControllerSystem.SystemTimeout );
      }
      catch( ComLinkException ex )
      {
        // Link failures go to the system's resolver instead of escaping straight from this method,
        // so all proxies share one error-handling path.
        this.mSPEMainControllerSystem.ResolveException( ex );
      }

      return;
    }

#endregion

#region Method: MoveToPosition

    /// <summary>
    /// Same as the first overload, except the caller's TimeSpan sets the wait instead of the system
    /// timeout.
    /// </summary>
    [ GeneratedAssemblyBaseClass.HoiTypeAttribute( 2,
                                                   2,
                                                   GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command ) ]
    public void
    MoveToPosition( Single      position,
                    TimeSpan    timeout )
    {
      if( this.mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if( this.mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      Object[] methodsParameters = new Object[] { position };

      Object[] returnParameters = null;

      try
      {
        // The timeout is converted to whole milliseconds and the fraction is dropped:
        // TimeSpan.FromSeconds(2.0005) gives 2000.5, which is sent as 2000, and anything under 1
        // ms becomes 0.
        this.mComLink.SendAndReceive( this.mSPEMainControllerSystem.Address,
                                      this.mDstAddress,
                                      2,
                                      HoiPacket2Constants.Hoi2Action.CommandRequest,
                                      2,
                                      ref methodsParameters,
                                      out returnParameters,
                                      (Int32)timeout.TotalMilliseconds );
      }
      catch( ComLinkException ex )
      {
        this.mSPEMainControllerSystem.ResolveException( ex );
      }

      return;
    }

#endregion

#region Method: MoveToPosition

    /// <summary>
    /// This overload also hands the caller the device's non-fatal result through the out parameter,
    /// after error resolution.
    /// </summary>
    [ GeneratedAssemblyBaseClass.HoiTypeAttribute( 2,
                                                   2,
                                                   GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command ) ]
    public void
    MoveToPosition( Single        position,
                    out HoiResult warnings )
    {
      // Setting the out value first means it is null if the link call throws and the resolver
      // returns without rethrowing.
      warnings = null;

      if( this.mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if( this.mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      Object[] methodsParameters = new Object[] { position };

      Object[] returnParameters = null;

      try
      {
        // This SendAndReceive overload also returns a HoiResult that holds any errors or warnings
        // the device reported alongside a reply that was otherwise accepted.
        this.mComLink.SendAndReceive( this.mSPEMainControllerSystem.Address,
                                      this.mDstAddress,
                                      2,
                                      HoiPacket2Constants.Hoi2Action.CommandRequest,
                                      2,
                                      ref methodsParameters,
                                      out returnParameters,
                                      out warnings,
                                      this.mSPEMainControllerSystem.SystemTimeout );
        // A null or empty result skips resolution and logging, and the caller gets back exactly
        // what the link returned.
        if( warnings != null && warnings.Count > 0 )
        {
          // As this object created the HoiResult that was returned, errors and warnings need to
          // be processed through the lookup object.  This projects a resolved error object onto
          // the original HoiResult object, such that if the original object is passed back out
          // of the component to a client, the client will be able to query error resolution
          // information from the original object.
          ComLinkException ex = new ComLinkException( warnings );
          // The result is wrapped in an exception only so the lookup can resolve it; the exception
          // is never thrown.
          this.mErrorLookup.ResolveError( ex );
          // Hands back the resolved result held by the wrapper, so the caller can query the
          // resolution details.
          warnings = ex.HoiResult;

          // Errors/warnings were returned from the device, so add them to the log
          if( ( ex.HoiResult.ErrorsExist == true ) || ( ex.HoiResult.WarningsExist == true ) )
          {
            // Swaps semicolons for newlines so that each semicolon-separated part of the message
            // lands on its own log line.
            this.mComLink.InsertLogEntry(ex.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch( ComLinkException ex )
      {
        this.mSPEMainControllerSystem.ResolveException( ex );
      }

      return;
    }

#endregion

#region Method: MoveToPosition

    /// <summary>
    /// Combines the caller timeout of the second overload with the warning resolution of the third.
    /// </summary>
    [ GeneratedAssemblyBaseClass.HoiTypeAttribute( 2,
                                                   2,
                                                   GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command ) ]
    public void
    MoveToPosition( Single        position,
                    TimeSpan      timeout,
                    out HoiResult warnings )
    {
      // Cleared before the guards for the same reason as in the other warning overload: a resolved
      // link failure then leaves it null.
      warnings = null;

      if( this.mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if( this.mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      Object[] methodsParameters = new Object[] { position };

      Object[] returnParameters = null;

      try
      {
        // The timeout is truncated to whole milliseconds here as well, before the call that also
        // returns warnings.
        this.mComLink.SendAndReceive( this.mSPEMainControllerSystem.Address,
                                      this.mDstAddress,
                                      2,
                                      HoiPacket2Constants.Hoi2Action.CommandRequest,
                                      2,
                                      ref methodsParameters,
                                      out returnParameters,
                                      out warnings,
                                      (Int32)timeout.TotalMilliseconds );
        if( warnings != null && warnings.Count > 0 )
        {
          // As this object created the HoiResult that was returned, errors and warnings need to
          // be processed through the lookup object.  This projects a resolved error object onto
          // the original HoiResult object, such that if the original object is passed back out
          // of the component to a client, the client will be able to query error resolution
          // information from the original object.
          ComLinkException ex = new ComLinkException( warnings );
          this.mErrorLookup.ResolveError( ex );
          warnings = ex.HoiResult;

          // Errors/warnings were returned from the device, so add them to the log
          if( ( ex.HoiResult.ErrorsExist == true ) || ( ex.HoiResult.WarningsExist == true ) )
          {
            this.mComLink.InsertLogEntry(ex.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch( ComLinkException ex )
      {
        this.mSPEMainControllerSystem.ResolveException( ex );
      }

      return;
    }

#endregion

#region Method: ReturnToHome

    /// <summary>
    /// The home command uses the pair 2, 3, which must match the number 3 passed to SendAndReceive
    /// in each of the four ReturnToHome overloads.
    /// </summary>
    [ GeneratedAssemblyBaseClass.HoiTypeAttribute( 2,
                                                   3,
                                                   GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command ) ]
    public void
    ReturnToHome()
    {
      if( this.mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if( this.mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      // Homing takes no arguments, so an empty array is sent instead of null.
      Object[] methodsParameters = new Object[] {  };

      Object[] returnParameters = null;

      try
      {
        // Uses the system-wide timeout; the TimeSpan overload below differs only in where the wait
        // comes from.
        this.mComLink.SendAndReceive( this.mSPEMainControllerSystem.Address,
                                      this.mDstAddress,
                                      2,
                                      HoiPacket2Constants.Hoi2Action.CommandRequest,
                                      3,
                                      ref methodsParameters,
                                      out returnParameters,
                                      this.mSPEMainControllerSystem.SystemTimeout );
      }
      catch( ComLinkException ex )
      {
        this.mSPEMainControllerSystem.ResolveException( ex );
      }

      return;
    }

#endregion

#region Method: ReturnToHome

    /// <summary>
    /// Caller-supplied wait for homing, truncated to whole milliseconds like the MoveToPosition
    /// overloads.
    /// </summary>
    [ GeneratedAssemblyBaseClass.HoiTypeAttribute( 2,
                                                   3,
                                                   GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command ) ]
    public void
    ReturnToHome( TimeSpan    timeout )
    {
      if( this.mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if( this.mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      Object[] methodsParameters = new Object[] {  };

      Object[] returnParameters = null;

      try
      {
        // The member number 3 here matches the attribute above; the TimeSpan is converted as in
        // the other timed overloads.
        this.mComLink.SendAndReceive( this.mSPEMainControllerSystem.Address,
                                      this.mDstAddress,
                                      2,
                                      HoiPacket2Constants.Hoi2Action.CommandRequest,
                                      3,
                                      ref methodsParameters,
                                      out returnParameters,
                                      (Int32)timeout.TotalMilliseconds );
      }
      catch( ComLinkException ex )
      {
        this.mSPEMainControllerSystem.ResolveException( ex );
      }

      return;
    }

#endregion

#region Method: ReturnToHome

    /// <summary>
    /// Homing with the device's resolved errors and warnings returned through the out parameter;
    /// the steps match the MoveToPosition warning overload.
    /// </summary>
    [ GeneratedAssemblyBaseClass.HoiTypeAttribute( 2,
                                                   3,
                                                   GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command ) ]
    public void
    ReturnToHome( out HoiResult warnings )
    {
      warnings = null;

      if( this.mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if( this.mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      Object[] methodsParameters = new Object[] {  };

      Object[] returnParameters = null;

      try
      {
        this.mComLink.SendAndReceive( this.mSPEMainControllerSystem.Address,
                                      this.mDstAddress,
                                      2,
                                      HoiPacket2Constants.Hoi2Action.CommandRequest,
                                      3,
                                      ref methodsParameters,
                                      out returnParameters,
                                      out warnings,
                                      this.mSPEMainControllerSystem.SystemTimeout );
        if( warnings != null && warnings.Count > 0 )
        {
          // As this object created the HoiResult that was returned, errors and warnings need to
          // be processed through the lookup object.  This projects a resolved error object onto
          // the original HoiResult object, such that if the original object is passed back out
          // of the component to a client, the client will be able to query error resolution
          // information from the original object.
          ComLinkException ex = new ComLinkException( warnings );
          this.mErrorLookup.ResolveError( ex );
          warnings = ex.HoiResult;

          // Errors/warnings were returned from the device, so add them to the log
          if( ( ex.HoiResult.ErrorsExist == true ) || ( ex.HoiResult.WarningsExist == true ) )
          {
            this.mComLink.InsertLogEntry(ex.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch( ComLinkException ex )
      {
        this.mSPEMainControllerSystem.ResolveException( ex );
      }

      return;
    }

#endregion

#region Method: ReturnToHome

    /// <summary>
    /// Caller timeout plus warning resolution for homing; warnings is null if the link call fails
    /// and the resolver returns.
    /// </summary>
    [ GeneratedAssemblyBaseClass.HoiTypeAttribute( 2,
                                                   3,
                                                   GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command ) ]
    public void
    ReturnToHome( TimeSpan      timeout,
                  out HoiResult warnings )
    {
      warnings = null;

      if( this.mComLink == null )
      {
        throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
      }

      if( this.mDstAddress == null )
      {
        throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
      }

      Object[] methodsParameters = new Object[] {  };

      Object[] returnParameters = null;

      try
      {
        this.mComLink.SendAndReceive( this.mSPEMainControllerSystem.Address,
                                      this.mDstAddress,
                                      2,
                                      HoiPacket2Constants.Hoi2Action.CommandRequest,
                                      3,
                                      ref methodsParameters,
                                      out returnParameters,
                                      out warnings,
                                      (Int32)timeout.TotalMilliseconds );
        if( warnings != null && warnings.Count > 0 )
        {
          // As this object created the HoiResult that was returned, errors and warnings need to
          // be processed through the lookup object.  This projects a resolved error object onto
          // the original HoiResult object, such that if the original object is passed back out
          // of the component to a client, the client will be able to query error resolution
          // information from the original object.
          ComLinkException ex = new ComLinkException( warnings );
          this.mErrorLookup.ResolveError( ex );
          warnings = ex.HoiResult;

          // Errors/warnings were returned from the device, so add them to the log
          if( ( ex.HoiResult.ErrorsExist == true ) || ( ex.HoiResult.WarningsExist == true ) )
          {
            this.mComLink.InsertLogEntry(ex.Message.Replace( ';', '\n' ) );
          }
        }
      }
      catch( ComLinkException ex )
      {
        this.mSPEMainControllerSystem.ResolveException( ex );
      }

      return;
    }

#endregion
#region Property: Present

    /// <summary>
    /// A status read (StatusRequest action) rather than a command; the pair 2, 1 must match the
    /// number 1 sent below.
    /// </summary>
    [ GeneratedAssemblyBaseClass.HoiTypeAttribute( 2,
                                                   1,
                                                   GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status ) ]
    [DebuggerBrowsableAttribute( DebuggerBrowsableState.Never )]
    public Boolean Present
    {
      get
      {
        // Overwritten by the reply value; it is returned only after the reply has passed the
        // length check.
        Boolean result = false;

        if( this.mComLink == null )
        {
          throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if( this.mDstAddress == null )
        {
          throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }

        Object[] parameters = new Object[] {  };

        Object[] returnValues = null;

        try
        {
          // Sends an empty request and expects a reply array that holds exactly one boxed Boolean.
          this.mComLink.SendAndReceive( this.mSPEMainControllerSystem.Address,
                                        this.mDstAddress,
                                        2,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        1,
                                        ref parameters,
                                        out returnValues,
                                        this.mSPEMainControllerSystem.SystemTimeout );
        }
        catch( ComLinkException ex )
        {
          // Link failures go to the system resolver, as in the command methods.
          this.mSPEMainControllerSystem.ResolveException( ex );
        }

        // Any reply that does not hold exactly one value is reported as an ComLinkSizeOfReturnParametersNotValid link
        // error.
        if( returnValues.Length != 1 )
        {
          // A reply of the wrong length, such as zero values or two, is turned into a link
          // exception with a size error code instead of being read.
          throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
        }

        // An unboxing cast, so the boxed value must be exactly a Boolean; any other boxed type
        // throws InvalidCastException instead of being converted.
        result = (Boolean) returnValues[ 0 ];

        return result;
      }
    }

#endregion

#region Property: EncoderCount

    /// <summary>
    /// Status read with member number 4, which the call below must match.
    /// </summary>
    [ GeneratedAssemblyBaseClass.HoiTypeAttribute( 2,
                                                   4,
                                                   GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status ) ]
    [DebuggerBrowsableAttribute( DebuggerBrowsableState.Never )]
    public Int32 EncoderCount
    {
      get
      {
        Int32 result = 0;

        if( this.mComLink == null )
        {
          throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
        }

        if( this.mDstAddress == null )
        {
          throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
        }

        Object[] parameters = new Object[] {  };

        Object[] returnValues = null;

        try
        {
          // Same request shape as Present: no arguments and one value expected back.
          this.mComLink.SendAndReceive( this.mSPEMainControllerSystem.Address,
                                        this.mDstAddress,
                                        2,
                                        HoiPacket2Constants.Hoi2Action.StatusRequest,
                                        4,
                                        ref parameters,
                                        out returnValues,
                                        this.mSPEMainControllerSystem.SystemTimeout );
        }
        catch( ComLinkException ex )
        {
          this.mSPEMainControllerSystem.ResolveException( ex );
        }

        // Any reply that does not hold exactly one value is reported as an ComLinkSizeOfReturnParametersNotValid link
        // error.
        if( returnValues.Length != 1 )
        {
          throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
        }

        // The boxed value must be exactly an Int32; a boxed Int16 or Int64 throws
        // InvalidCastException rather than being widened or narrowed.
        result = (Int32) returnValues[ 0 ];

        return result;
      }
    }

#endregion

 #region Sub-Object Access Accessor

    /// <summary>Accessor method</summary>
    /// <remarks>Exposes the CDispenseStepper object created by this object</remarks>
    public CDispenseStepper
    DispenseStepper
    {
      // Returns the stepper built in the constructor; it is the same instance on every read and is
      // never recreated.
      get
      {
        return this.mDispenseStepper;
      }
    }

#endregion
  }
}
