using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants;
using SourceContainerCalibrationNamespace = Quasavel.SPEAccessoryController.Service.ISourceContainerCalibrationNamespace;
using SourceContainerCalibrationEx05Namespace = Quasavel.SPEAccessoryController.Service.ISourceContainerCalibrationEx05Namespace;

// NOTE: This is a generated file.
namespace Quasavel.SPEAccessoryController.Service
{
    /// <summary>
    /// The Guid is the COM class identity that clients register against, so changing it breaks
    /// existing registrations. AutoDual publishes a class interface whose layout follows the order
    /// of the public members, so adding, removing or reordering public members changes that layout
    /// for early-bound clients. Overloads of one operation share one HoiType attribute value.
    /// </summary>
    [ ComVisible(true) , Guid("7DE62307-A3C1-45B4-86AD-85953F5D9AAE") , ClassInterface(ClassInterfaceType.AutoDual) ]
    public class CSourceContainer1Calibration : HoiServer , SourceContainerCalibrationNamespace.ISourceContainerCalibration, SourceContainerCalibrationEx05Namespace.ISourceContainerCalibrationEx05
    {
        /// <summary>
        /// The constructor is internal, so only this assembly creates instances. COM clients can
        /// use an instance they are handed, but cannot create one themselves. Every argument passes
        /// unchanged to the HoiServer base, which holds the link, address and error lookup used
        /// below.
        /// </summary>
        internal CSourceContainer1Calibration( SPEAccessoryControllerSystem sPEAccessoryControllerSystem , ComLink comLink , HOIAddressTable addressTable , HOIErrorLookup errorLookup , string objectName , HarpAddress address ) : base( sPEAccessoryControllerSystem , comLink , addressTable , errorLookup , objectName , address )
        {
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 2 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void StartCalibration( float liquidVolume )
        {
            // Both references are checked before any parameter is built, so nothing is sent
            // without a link and an address. These exceptions are raised outside the try and reach
            // the caller directly. liquidVolume is boxed and sent unchanged with no range check.
            // Without an explicit timeout, SystemTimeout is read again on each call.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 1 ];  // input & io params
            // outParams is never read afterwards. This command returns nothing to the caller, so
            // whatever SendAndReceive stores here is discarded without a length check.
            object[] outParams = null;            // output params
            // local variables

            //setup parameters
            inParams[ 0 ] = liquidVolume;

            // The byte and ushort passed here repeat the two numbers in this method's HoiType
            // attribute, so change them together. All four StartCalibration overloads send the
            // same pair.
            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 2 , ref inParams , out outParams , mSPEAccessoryControllerSystem.SystemTimeout );
            }
            catch( ComLinkException exception )
            {
                // Only a ComLinkException is handed to the system object. Any other exception from
                // SendAndReceive propagates unchanged.
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 2 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void StartCalibration( float liquidVolume , TimeSpan timeout )
        {
            // Same request as the overload above, but the caller's timeout replaces SystemTimeout.
            // The guards still come first, so an unset link or address fails before the timeout is
            // converted.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 1 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters
            inParams[ 0 ] = liquidVolume;

            // The timeout is passed to SendAndReceive as whole milliseconds.
            // TimeSpan.FromSeconds(2.5) gives 2500, and 0.9 ms truncates to 0. At int.MaxValue
            // milliseconds (about 24.8 days) or more, the value no longer fits in int, and the
            // default unchecked conversion then gives an unspecified result. A negative TimeSpan
            // stays negative.
            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 2 , ref inParams , out outParams , (int) timeout.TotalMilliseconds );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 2 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void StartCalibration( float liquidVolume ,
                                      out HoiResult warnings )
        {
            // warnings is set before the guards. If SendAndReceive throws before assigning it and
            // ResolveException then returns, the caller sees null instead of a value left over in
            // its own variable.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 1 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters
            inParams[ 0 ] = liquidVolume;

            // The warning handling below sits inside this try. A ComLinkException raised by
            // ResolveError or InsertLogEntry is therefore also routed to ResolveException.
            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 2 , ref inParams , out outParams , out warnings , mSPEAccessoryControllerSystem.SystemTimeout );
                // Only a non-empty result is processed. An empty one is returned exactly as
                // received and nothing is logged. This code never throws the ComLinkException it
                // builds. The exception only carries the result through mErrorLookup.ResolveError,
                // and warnings is then replaced so the caller gets the resolved result, not the
                // raw one.
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    // An entry is logged only if the resolved result still holds errors or
                    // warnings. Each ';' in the message becomes a line break, so "A;B" is logged
                    // as two lines.
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 2 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void StartCalibration( float liquidVolume ,
                                      TimeSpan timeout ,
                                      out HoiResult warnings )
        {
            // warnings is cleared before the guards, as in the overload without a timeout. The
            // timeout is truncated to whole milliseconds, exactly as in the timeout overload.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 1 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters
            inParams[ 0 ] = liquidVolume;

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 2 , ref inParams , out outParams , out warnings , (int) timeout.TotalMilliseconds );
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 3 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void CancelCalibration()
        {
            // Cancels using the same byte as StartCalibration but its own ushort. The request
            // carries an empty array, not null, and nothing in the response is read.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 3 , ref inParams , out outParams , mSPEAccessoryControllerSystem.SystemTimeout );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 3 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void CancelCalibration( TimeSpan timeout )
        {
            // Same cancel request with the caller's timeout. Fractions of a millisecond are
            // dropped.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 3 , ref inParams , out outParams , (int) timeout.TotalMilliseconds );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 3 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void CancelCalibration(
                                      out HoiResult warnings )
        {
            // warnings is cleared first, so it reads null if the exchange fails and
            // ResolveException returns.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 3 , ref inParams , out outParams , out warnings , mSPEAccessoryControllerSystem.SystemTimeout );
                // An empty result is returned unchanged. A non-empty one is replaced by the
                // resolved result and logged only if errors or warnings remain.
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 3 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void CancelCalibration( TimeSpan timeout ,
                                       out HoiResult warnings )
        {
            // Combines the caller's timeout with warning reporting. warnings is cleared before the
            // guards for the same reason as in the other warning overloads.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 3 , ref inParams , out outParams , out warnings , (int) timeout.TotalMilliseconds );
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 4 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public uint MeasureEmpty()
        {
            // local variable for return value
            uint rsp = 0;       
            // Asks the device for a single empty reading. The method either returns the value the
            // device sent or throws; rsp's initial 0 is never returned.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 4 , ref inParams , out outParams , mSPEAccessoryControllerSystem.SystemTimeout );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }

            // This check runs after the try. The out-of-sync ComLinkException it throws reaches
            // the caller directly and is not passed to ResolveException. Exactly one value is
            // required, so extra values are rejected, not ignored. That value must be a boxed
            // uint, because unboxing a boxed int or ushort throws InvalidCastException even when
            // the number would fit.
            if( outParams.Length != 1 )  // must be one output parameter
            {
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
            }
            
            // Convert output parameters
            rsp = ( uint ) outParams[ 0 ]; // .. and done

            // return output value(s)
            return rsp;
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 4 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public uint MeasureEmpty( TimeSpan timeout )
        {
            // local variable for return value
            uint rsp = 0;       
            // Same single reading as MeasureEmpty, with the caller's timeout converted to whole
            // milliseconds.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 4 , ref inParams , out outParams , (int) timeout.TotalMilliseconds );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }

            if( outParams.Length != 1 )  // must be one output parameter
            {
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
            }
            
            // Convert output parameters
            rsp = ( uint ) outParams[ 0 ]; // .. and done

            // return output value(s)
            return rsp;
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 4 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public uint MeasureEmpty(
                                      out HoiResult warnings )
        {
            // local variable for return value
            uint rsp = 0;       

            // warnings is cleared first, so a failed exchange that ResolveException lets through
            // leaves it null before the length check runs.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 4 , ref inParams , out outParams , out warnings , mSPEAccessoryControllerSystem.SystemTimeout );
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }

            // This check runs outside the try, so the out-of-sync error is not routed through
            // ResolveException, even though warnings may already have been resolved.
            if( outParams.Length != 1 )  // must be one output parameter
            {
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
            }
            
            // Convert output parameters
            rsp = ( uint ) outParams[ 0 ]; // .. and done

            // return output value(s)
            return rsp;
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 4 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public uint MeasureEmpty( TimeSpan timeout ,
                                       out HoiResult warnings )
        {
            // local variable for return value
            uint rsp = 0;       

            // Combines the caller's timeout with warning reporting. The reading still has to
            // arrive as exactly one boxed uint.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 4 , ref inParams , out outParams , out warnings , (int) timeout.TotalMilliseconds );
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }

            if( outParams.Length != 1 )  // must be one output parameter
            {
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
            }
            
            // Convert output parameters
            rsp = ( uint ) outParams[ 0 ]; // .. and done

            // return output value(s)
            return rsp;
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 5 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public uint MeasureFull()
        {
            // local variable for return value
            uint rsp = 0;       
            // Same shape as MeasureEmpty, with its own ushort. The full reading must arrive as
            // exactly one boxed uint.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 5 , ref inParams , out outParams , mSPEAccessoryControllerSystem.SystemTimeout );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }

            if( outParams.Length != 1 )  // must be one output parameter
            {
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
            }
            
            // Convert output parameters
            rsp = ( uint ) outParams[ 0 ]; // .. and done

            // return output value(s)
            return rsp;
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 5 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public uint MeasureFull( TimeSpan timeout )
        {
            // local variable for return value
            uint rsp = 0;       
            // Same single reading as MeasureFull, with the caller's timeout converted to whole
            // milliseconds.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 5 , ref inParams , out outParams , (int) timeout.TotalMilliseconds );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }

            if( outParams.Length != 1 )  // must be one output parameter
            {
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
            }
            
            // Convert output parameters
            rsp = ( uint ) outParams[ 0 ]; // .. and done

            // return output value(s)
            return rsp;
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 5 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public uint MeasureFull(
                                      out HoiResult warnings )
        {
            // local variable for return value
            uint rsp = 0;       

            // warnings is cleared first, for the same reason as in the MeasureEmpty warning
            // overload.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 5 , ref inParams , out outParams , out warnings , mSPEAccessoryControllerSystem.SystemTimeout );
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }

            if( outParams.Length != 1 )  // must be one output parameter
            {
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
            }
            
            // Convert output parameters
            rsp = ( uint ) outParams[ 0 ]; // .. and done

            // return output value(s)
            return rsp;
        }

        // This is a method.
        [ HoiType( (byte) 1 , (ushort) 5 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public uint MeasureFull( TimeSpan timeout ,
                                       out HoiResult warnings )
        {
            // local variable for return value
            uint rsp = 0;       

            // Combines the caller's timeout with warning reporting for the full reading.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.CommandRequest , (ushort) 5 , ref inParams , out outParams , out warnings , (int) timeout.TotalMilliseconds );
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }

            if( outParams.Length != 1 )  // must be one output parameter
            {
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
            }
            
            // Convert output parameters
            rsp = ( uint ) outParams[ 0 ]; // .. and done

            // return output value(s)
            return rsp;
        }

        // This is a method.
        [ HoiType( (byte) 2 , (ushort) 1 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void SaveCalibration( GlobalObjects.SDateTime dateTime )
        {
            // Sends only the timestamp, converted to the protocol structure. Volume, empty and
            // full are not part of this request. GetCalibration converts the returned structure
            // back with the inverse helper.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 1 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters
            inParams[ 0 ] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct( dateTime );

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 2 , Hoi2Action.CommandRequest , (ushort) 1 , ref inParams , out outParams , mSPEAccessoryControllerSystem.SystemTimeout );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 2 , (ushort) 1 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void SaveCalibration( GlobalObjects.SDateTime dateTime ,
                                      TimeSpan timeout )
        {
            // Same timestamp-only save with the caller's timeout. Fractions of a millisecond are
            // dropped.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 1 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters
            inParams[ 0 ] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct( dateTime );

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 2 , Hoi2Action.CommandRequest , (ushort) 1 , ref inParams , out outParams , (int) timeout.TotalMilliseconds );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 2 , (ushort) 1 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void SaveCalibration( GlobalObjects.SDateTime dateTime ,
                                      out HoiResult warnings )
        {
            // warnings is cleared first. The timestamp is converted before the try, so a failure
            // in the conversion helper is not routed to ResolveException.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 1 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters
            inParams[ 0 ] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct( dateTime );

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 2 , Hoi2Action.CommandRequest , (ushort) 1 , ref inParams , out outParams , out warnings , mSPEAccessoryControllerSystem.SystemTimeout );
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 2 , (ushort) 1 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void SaveCalibration( GlobalObjects.SDateTime dateTime ,
                                      TimeSpan timeout ,
                                      out HoiResult warnings )
        {
            // Combines the caller's timeout with warning reporting for the save.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 1 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters
            inParams[ 0 ] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct( dateTime );

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 2 , Hoi2Action.CommandRequest , (ushort) 1 , ref inParams , out outParams , out warnings , (int) timeout.TotalMilliseconds );
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 2 , (ushort) 2 , HoiTypeAttribute.HoiMethodType.Status ) ]
        public void GetCalibration( out float volume , out uint empty , out uint full , out GlobalObjects.SDateTime dateTime )
        {
            // initialize out parameters so they are always assigned even in cases of Hoi exceptions
            volume = (float)0;
            empty = (uint)0;
            full = (uint)0;
            dateTime = new GlobalObjects.SDateTime();

            // Reads the stored calibration using StatusRequest instead of CommandRequest,
            // matching the Status kind in the attribute. IsCalibrated reads in the
            // same way. The out parameters were already defaulted above, so a guard failure here
            // leaves them at zero and an empty SDateTime.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 2 , Hoi2Action.StatusRequest , (ushort) 2 , ref inParams , out outParams , mSPEAccessoryControllerSystem.SystemTimeout );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }

            // The response order is fixed: volume, empty, full, then a StructureWrapper holding
            // the timestamp. SetCalibration sends the same order. Each slot must hold exactly that
            // boxed type, or its cast throws InvalidCastException. A failure partway leaves the
            // earlier out parameters holding received values and the later ones at their zero
            // defaults.
            if( outParams.Length != 4 )  // must be four output parameters
            {
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
            }
            
            // Convert output parameters
            volume = ( float ) outParams[ 0 ]; // .. and done
            empty = ( uint ) outParams[ 1 ]; // .. and done
            full = ( uint ) outParams[ 2 ]; // .. and done
            dateTime = GlobalObjects.Utils.ConvertProtocolStructToSDateTimeStruct( ( Quasavel.Components.TransportLayer.Protocols.StructureWrapper )outParams[ 3 ] ); // .. and done

        }

        // This is a method.
        [ HoiType( (byte) 2 , (ushort) 2 , HoiTypeAttribute.HoiMethodType.Status ) ]
        public void GetCalibration( out float volume , out uint empty , out uint full , out GlobalObjects.SDateTime dateTime , TimeSpan timeout )
        {
            // initialize out parameters so they are always assigned even in cases of Hoi exceptions
            volume = (float)0;
            empty = (uint)0;
            full = (uint)0;
            dateTime = new GlobalObjects.SDateTime();

            // Same read as the first GetCalibration, with the caller's timeout. The out parameters
            // are defaulted before the guards.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 2 , Hoi2Action.StatusRequest , (ushort) 2 , ref inParams , out outParams , (int) timeout.TotalMilliseconds );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }

            if( outParams.Length != 4 )  // must be four output parameters
            {
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
            }
            
            // Convert output parameters
            volume = ( float ) outParams[ 0 ]; // .. and done
            empty = ( uint ) outParams[ 1 ]; // .. and done
            full = ( uint ) outParams[ 2 ]; // .. and done
            dateTime = GlobalObjects.Utils.ConvertProtocolStructToSDateTimeStruct( ( Quasavel.Components.TransportLayer.Protocols.StructureWrapper )outParams[ 3 ] ); // .. and done

        }

        // This is a method.
        [ HoiType( (byte) 2 , (ushort) 2 , HoiTypeAttribute.HoiMethodType.Status ) ]
        public void GetCalibration( out float volume, out uint empty, out uint full, out GlobalObjects.SDateTime dateTime ,
                                      out HoiResult warnings )
        {
            // initialize out parameters so they are always assigned even in cases of Hoi exceptions
            volume = (float)0;
            empty = (uint)0;
            full = (uint)0;
            dateTime = new GlobalObjects.SDateTime();

            // warnings is cleared only after the data out parameters, but still before the guards.
            // All five are therefore defined if a guard throws.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 2 , Hoi2Action.StatusRequest , (ushort) 2 , ref inParams , out outParams , out warnings , mSPEAccessoryControllerSystem.SystemTimeout );
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }

            // Exactly four values are required. The check runs outside the try, so the out-of-sync
            // error reaches the caller directly.
            if( outParams.Length != 4 )  // must be four output parameters
            {
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
            }

            // Convert output parameters
            volume = ( float ) outParams[ 0 ]; // .. and done
            empty = ( uint ) outParams[ 1 ]; // .. and done
            full = ( uint ) outParams[ 2 ]; // .. and done
            dateTime = GlobalObjects.Utils.ConvertProtocolStructToSDateTimeStruct( ( Quasavel.Components.TransportLayer.Protocols.StructureWrapper )outParams[ 3 ] ); // .. and done

        }

        // This is a method.
        [ HoiType( (byte) 2 , (ushort) 2 , HoiTypeAttribute.HoiMethodType.Status ) ]
        public void GetCalibration( out float volume, out uint empty, out uint full, out GlobalObjects.SDateTime dateTime , 
                                      TimeSpan timeout ,
                                      out HoiResult warnings )
        {
            // initialize out parameters so they are always assigned even in cases of Hoi exceptions
            volume = (float)0;
            empty = (uint)0;
            full = (uint)0;
            dateTime = new GlobalObjects.SDateTime();

            warnings = null;
            // Combines the caller's timeout with warning reporting for the read.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 0 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 2 , Hoi2Action.StatusRequest , (ushort) 2 , ref inParams , out outParams , out warnings , (int) timeout.TotalMilliseconds );
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }

            if( outParams.Length != 4 )  // must be four output parameters
            {
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
            }

            // Convert output parameters
            volume = ( float ) outParams[ 0 ]; // .. and done
            empty = ( uint ) outParams[ 1 ]; // .. and done
            full = ( uint ) outParams[ 2 ]; // .. and done
            dateTime = GlobalObjects.Utils.ConvertProtocolStructToSDateTimeStruct( ( Quasavel.Components.TransportLayer.Protocols.StructureWrapper )outParams[ 3 ] ); // .. and done

        }

        // This is a method.
        [ HoiType( (byte) 2 , (ushort) 3 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void SetCalibration( float volume , uint empty , uint full , GlobalObjects.SDateTime dateTime )
        {
            // Sends volume, empty, full and timestamp in slots 0 to 3. GetCalibration reads them
            // back from the same positions, so both must change together. No range check is made
            // here, and nothing checks empty against full: all values go out exactly as given.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 4 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters
            inParams[ 0 ] = volume;
            inParams[ 1 ] = empty;
            inParams[ 2 ] = full;
            inParams[ 3 ] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct( dateTime );

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 2 , Hoi2Action.CommandRequest , (ushort) 3 , ref inParams , out outParams , mSPEAccessoryControllerSystem.SystemTimeout );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 2 , (ushort) 3 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void SetCalibration( float volume , uint empty , uint full , GlobalObjects.SDateTime dateTime ,
                                      TimeSpan timeout )
        {
            // Same four-slot request as the first SetCalibration, with the caller's timeout. The
            // slot order must still match GetCalibration.
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 4 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters
            inParams[ 0 ] = volume;
            inParams[ 1 ] = empty;
            inParams[ 2 ] = full;
            inParams[ 3 ] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct( dateTime );

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 2 , Hoi2Action.CommandRequest , (ushort) 3 , ref inParams , out outParams , (int) timeout.TotalMilliseconds );
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 2 , (ushort) 3 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void SetCalibration( float volume , uint empty , uint full , GlobalObjects.SDateTime dateTime ,
                                      out HoiResult warnings )
        {
            // warnings is cleared first. The timestamp conversion for slot 3 happens before the
            // try, outside ResolveException.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 4 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters
            inParams[ 0 ] = volume;
            inParams[ 1 ] = empty;
            inParams[ 2 ] = full;
            inParams[ 3 ] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct( dateTime );

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 2 , Hoi2Action.CommandRequest , (ushort) 3 , ref inParams , out outParams , out warnings , mSPEAccessoryControllerSystem.SystemTimeout );
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a method.
        [ HoiType( (byte) 2 , (ushort) 3 , HoiTypeAttribute.HoiMethodType.Command ) ]
        public void SetCalibration( float volume , uint empty , uint full , GlobalObjects.SDateTime dateTime , 
                                      TimeSpan timeout ,
                                      out HoiResult warnings )
        {
            // Combines the caller's timeout with warning reporting for setting the calibration.
            warnings = null;
            if( mComLink == null )
            {
                throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
            }
            if( mDstAddress == null )
            {
                throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
            }

            //local variables
            object[] inParams = new object[ 4 ];  // input & io params
            object[] outParams = null;            // output params
            // local variables

            //setup parameters
            inParams[ 0 ] = volume;
            inParams[ 1 ] = empty;
            inParams[ 2 ] = full;
            inParams[ 3 ] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct( dateTime );

            try
            {
                // Let's ship it.
                mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 2 , Hoi2Action.CommandRequest , (ushort) 3 , ref inParams , out outParams , out warnings , (int) timeout.TotalMilliseconds );
                if( warnings != null && ( warnings.Count > 0 ) )
                {
                    // Warnings exist convert to an exception
                    ComLinkException receiveProblem = new ComLinkException( warnings );
                    mErrorLookup.ResolveError( receiveProblem );
                    warnings = receiveProblem.HoiResult; // convert potential ComLinkExceptions
                    if( receiveProblem.HoiResult.ErrorsExist || receiveProblem.HoiResult.WarningsExist )
                    {
                        //optionally add the warning to the COM log
                        mComLink.InsertLogEntry( receiveProblem.Message.Replace( ';' ,'\n' ) );
                    }
                }
            }
            catch( ComLinkException exception )
            {
                mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
            }
        }

        // This is a property.
        [ HoiType( (byte) 1 , (ushort) 1 , HoiTypeAttribute.HoiMethodType.Status ) , DebuggerBrowsable( DebuggerBrowsableState.Never ) ]
        public bool IsCalibrated
        {
            // Every read of this property sends a request to the device and can throw. It is
            // hidden from debugger views so that inspecting the object in a debugger does not send
            // that request.
            get
            {
                // Return value for method call or property.
                bool rsp = false;

                // The guards run on every read of the property, so reading it on an object without
                // a link or address throws InvalidOperationException.
                if( mComLink == null )
                {
                    throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
                }
                if( mDstAddress == null )
                {
                    throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
                }

                //local variables
                object[] inParams = new object[ 0 ]; // input & io params
                object[] outParams = null;           // output params
                // local variables

                //setup parameters

                try
                {
                    // Let's ship it.
                    mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address , mDstAddress , (byte) 1 , Hoi2Action.StatusRequest , (ushort) 1 , ref inParams , out outParams , mSPEAccessoryControllerSystem.SystemTimeout );
                }
                catch( ComLinkException exception )
                {
                    mSPEAccessoryControllerSystem.ResolveException( exception ); // resolve ComLink exception
                }

                // Exactly one value is required, and it must be a boxed bool, or the unboxing
                // below throws InvalidCastException.
                if( outParams.Length != 1 )  // must be one output parameter
                {
                    throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );  // throw ComLinkException
                }
                
                // Convert output parameters
                rsp = ( bool ) outParams[ 0 ]; // .. ready 
            
                // return output value(s)
                return rsp;
            }
        }
    }
}
