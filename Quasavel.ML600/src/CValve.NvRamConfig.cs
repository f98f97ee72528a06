/*
 * Sends configuration requests for a valve over a shared communication link and returns what the
 * device answers. The requests read the allowed speed range and return-steps range, or issue the
 * commands numbered 43 to 46. Every request method first checks that mComLink and mAddress are
 * set. It then sends an empty argument array with a fixed method number through SendAndReceive and
 * waits for the reply. A request comes in up to four overloads that differ only in the wait limit
 * (ML600System.mSystemTimeout or a caller TimeSpan) and in whether warnings come back. Warning
 * overloads pass any warnings through mErrorLookup and log them; a ComLinkException from the link
 * goes to ML600System.ResolveException, and range queries accept only a two-value reply.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600
{
    public partial class CValve : HoiServer, IValveNamespace.IValve
    {

        /// <summary>
        /// Read-only view of the axis held in mAxis; with no setter here, the value changes only
        /// where mAxis itself is assigned.
        /// </summary>
        public CAxis Axis
        {
            // Returns the stored reference as it is, so a null mAxis comes back as null.
            get { return mAxis; }
        }

		#region Valve Interface Member Definitions
        /// <summary>
        /// Status query 41 with warnings and the default wait; the attribute's 1 and 41 are the
        /// same two numbers passed to SendAndReceive below, and its Status kind pairs with the
        /// StatusRequest action, so a change to one side should be made to the other.
        /// </summary>
        [HoiType(1, 41, HoiType.HoiMethodType.Status)]
        public void GetValidSpeedRange( out UInt16 Min, out UInt16 Max, out HoiResult warnings )
        {
            // Min and Max stay at zero until a reply of the right size has been read at the end of
            // the method.
            Min = 0;
            Max = 0;
            warnings = null;
            // Both the link and the device address must be set before anything is sent; a missing
            // one ends the call here, with no traffic on the link.
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            // Only ComLinkException is caught below; any other exception type raised by the link
            // passes straight to the caller.
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 41, ref data, out results, out warnings, ML600System.mSystemTimeout);

                // A non-empty warning list is wrapped in a ComLinkException so that mErrorLookup
                // can resolve it; an empty list skips resolving and logging, and the caller gets
                // it back unchanged.
                if (warnings.Count > 0)
                {
                    ComLinkException warningEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningEx);
                    // The result is read back from the exception after ResolveError has run, so
                    // the caller and the log entry below see the same resolved content rather than
                    // the raw list.
                    warnings = warningEx.HoiResult;
                    // Log the warning to the ComLink log file
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
            // A reply is accepted only with exactly two values, minimum first and maximum second;
            // a reply of 0, 1 or 3 values raises ComLinkException with the size-not-valid result
            // instead of reading partial data.
            if (results.Length != 2)
            {
                ComLinkException exception = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw exception;
            }
            // These casts unbox the reply values, so each element must be a boxed UInt16; a boxed
            // int or any other type throws InvalidCastException here, after the length check has
            // already passed.
            Min = (UInt16)results[0];
            Max = (UInt16)results[1];
        }


        /// <summary>
        /// Same status query 41 as the overload above, except that the wait limit is the caller's
        /// TimeSpan instead of ML600System.mSystemTimeout.
        /// </summary>
        [HoiType(1, 41, HoiType.HoiMethodType.Status)]
        public void GetValidSpeedRange(out UInt16 Min, out UInt16 Max, TimeSpan timeout, out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            // Starts null and is replaced by the list that SendAndReceive returns through its out
            // parameter.
            warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            // The TimeSpan becomes whole milliseconds with the fraction cut off:
            // TimeSpan.FromSeconds(1.5) gives 1500, and a TimeSpan of 0.9 ms gives 0.
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 41, ref data, out results, out warnings, (int)timeout.TotalMilliseconds);

                // Warnings are resolved, returned and logged exactly as in the default-timeout
                // overload; only the wait limit differs.
                if (warnings.Count > 0)
                {
                    ComLinkException warningEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningEx);
                    warnings = warningEx.HoiResult;
                    // Log the warning to the ComLink log file
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
            // Same two-value rule as the other range queries: any other count throws before Min or
            // Max is touched.
            if (results.Length != 2)
            {
                ComLinkException exception = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw exception;
            }
            // Each value must arrive as a boxed UInt16 for the unboxing cast to succeed.
            Min = (UInt16)results[0];
            Max = (UInt16)results[1];
        }

        
		/// <summary>
		/// Status query 42 with neither a timeout nor a warnings output; it uses the SendAndReceive
		/// overload that returns no warning list, so device warnings are neither resolved nor
		/// logged here.
		/// </summary>
		[HoiType(1, 42, HoiType.HoiMethodType.Status)]
		public void GetValidReturnStepsRange( out UInt16 Min, out UInt16 Max ) 
		{		
			// Zero until the reply passes the length check below.
			Min = 0;
			Max = 0;
			// Same precondition as every request in this class: a link and an address must be set
			// before sending.
			if( mComLink == null )
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			if( mAddress == null )
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			// Initialize variables for method send
			Object[] data = new object[ 0 ];
			Object[] results = null;	
			// Unlike the warning overloads, this block only sends; nothing is inspected between
			// the send and the length check.
			try
			{
				// Send the method
				mComLink.SendAndReceive( mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 42, ref data, out results, ML600System.mSystemTimeout );
        
			}
			catch( ComLinkException exception )
			{
				// Send exception up the chain
				ML600System.ResolveException( exception );
			}
            // Exactly two values are required; any other count is reported as a ComLinkException
            // carrying ComLinkSizeOfReturnParametersNotValid.
            if (results.Length != 2)
            {
                ComLinkException exception = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw exception;
            }
            // Minimum comes from the first reply element and maximum from the second, each unboxed
            // from a UInt16.
            Min = (UInt16)results[0];
            Max = (UInt16)results[1];
		} 


        /// <summary>
        /// Query 42 with a caller-chosen wait limit and no warnings output.
        /// </summary>
        [HoiType(1, 42, HoiType.HoiMethodType.Status)]
        public void GetValidReturnStepsRange(out UInt16 Min, out UInt16 Max, TimeSpan timeout)
        {
            Min = 0;
            Max = 0;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            // The wait is the TimeSpan truncated to whole milliseconds, e.g. 250.7 ms is sent as
            // 250.
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 42, ref data, out results, (int)timeout.TotalMilliseconds);

            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
            // The reply must hold exactly two values before either is read.
            if (results.Length != 2)
            {
                ComLinkException exception = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw exception;
            }
            // Unboxing requires UInt16 elements; another boxed type throws InvalidCastException.
            Min = (UInt16)results[0];
            Max = (UInt16)results[1];
        }


        /// <summary>
        /// Query 42 with the default wait and a warnings output; the warnings parameter comes last,
        /// after the two range outputs.
        /// </summary>
        [HoiType(1, 42, HoiType.HoiMethodType.Status)]
        public void GetValidReturnStepsRange( out UInt16 Min, out UInt16 Max, out HoiResult warnings )
        {
            Min = 0;
            Max = 0;
            // Null until SendAndReceive fills it through its out parameter.
            warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 42, ref data, out results, out warnings, ML600System.mSystemTimeout);

                // Only a list with at least one entry goes through resolution and logging; an
                // empty list is returned as received.
                if (warnings.Count > 0)
                {
                    ComLinkException warningEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningEx);
                    // The resolved HoiResult is what the caller receives in warnings.
                    warnings = warningEx.HoiResult;
                    // Log the warning to the ComLink log file
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
            // The size check runs after warnings have been handled, so a bad-size reply can still
            // log its warnings first.
            if (results.Length != 2)
            {
                ComLinkException exception = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw exception;
            }
            // Minimum is taken from the first element and maximum from the second.
            Min = (UInt16)results[0];
            Max = (UInt16)results[1];
        }


        /// <summary>
        /// Query 42 with both a caller-chosen wait limit and a warnings output; in all other
        /// respects it matches the overload above.
        /// </summary>
        [HoiType(1, 42, HoiType.HoiMethodType.Status)]
        public void GetValidReturnStepsRange(out UInt16 Min, out UInt16 Max, TimeSpan timeout, out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            // The timeout is passed as (int)timeout.TotalMilliseconds, dropping any fraction of a
            // millisecond.
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 42, ref data, out results, out warnings, (int)timeout.TotalMilliseconds);

                // Any warnings are wrapped, resolved by mErrorLookup, handed back and logged.
                if (warnings.Count > 0)
                {
                    ComLinkException warningEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningEx);
                    warnings = warningEx.HoiResult;
                    // Log the warning to the ComLink log file
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
            // Same two-value requirement as every range query in this class.
            if (results.Length != 2)
            {
                ComLinkException exception = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw exception;
            }
            Min = (UInt16)results[0];
            Max = (UInt16)results[1];
        }


		/// <summary>
		/// Command 43, sent with the CommandRequest action rather than StatusRequest; nothing is
		/// read from the reply, so results is filled by the call but never inspected.
		/// </summary>
		[HoiType(1, 43, HoiType.HoiMethodType.Command)]
		public void SaveConfigToNvRam() 
		{		
			// The link and the address must both be set; otherwise nothing is sent.
			if( mComLink == null )
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			if( mAddress == null )
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			// Initialize variables for method send
			Object[] data = new object[ 0 ];
			Object[] results = null;	
			// Failures of type ComLinkException are handed to ML600System.ResolveException; other
			// exception types reach the caller unchanged.
			try
			{
				// Send the method
				mComLink.SendAndReceive( mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 43, ref data, out results, ML600System.mSystemTimeout );

			}
			catch( ComLinkException exception )
			{
				// Send exception up the chain
				ML600System.ResolveException( exception );
			}
		} 


        /// <summary>
        /// Command 43 with the wait limit taken from the caller's TimeSpan.
        /// </summary>
        [HoiType(1, 43, HoiType.HoiMethodType.Command)]
        public void SaveConfigToNvRam(TimeSpan timeout)
        {
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            // Whole milliseconds only: TimeSpan.FromSeconds(3) is sent as 3000.
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 43, ref data, out results, (int)timeout.TotalMilliseconds);

            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
        } 


        /// <summary>
        /// Command 43 with the default wait, returning any warnings the device reports.
        /// </summary>
        [HoiType(1, 43, HoiType.HoiMethodType.Command)]
        public void SaveConfigToNvRam(out HoiResult warnings)
        {
            // Null until SendAndReceive assigns the warning list.
            warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 43, ref data, out results, out warnings, ML600System.mSystemTimeout);

                // A non-empty list is wrapped in a ComLinkException, resolved through
                // mErrorLookup, replaced by the resolved result and logged with each ';' turned
                // into a line break, so "A;B" is written as two lines.
                if (warnings.Count > 0)
                {
                    ComLinkException warningEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningEx);
                    warnings = warningEx.HoiResult;
                    // Log the warning to the ComLink log file
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
        }


        /// <summary>
        /// Command 43 with both a caller-chosen wait and a warnings output.
        /// </summary>
        [HoiType(1, 43, HoiType.HoiMethodType.Command)]
        public void SaveConfigToNvRam(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            // The TimeSpan is truncated to whole milliseconds before the send.
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 43, ref data, out results, out warnings, (int)timeout.TotalMilliseconds);

                // Warnings are resolved, returned and logged as in the other warning overloads; an
                // empty list is returned untouched.
                if (warnings.Count > 0)
                {
                    ComLinkException warningEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningEx);
                    warnings = warningEx.HoiResult;
                    // Log the warning to the ComLink log file
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
        }

        
		/// <summary>
		/// Command 44 with the default wait and no warnings output; its reply values are ignored.
		/// </summary>
		[HoiType(1, 44, HoiType.HoiMethodType.Command)]
		public void LoadConfigFromNvRam() 
		{		
			// Both references are checked before anything is sent.
			if( mComLink == null )
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			if( mAddress == null )
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			// Initialize variables for method send
			Object[] data = new object[ 0 ];
			Object[] results = null;	
			// Only ComLinkException is redirected to ML600System.ResolveException.
			try
			{
				// Send the method
				mComLink.SendAndReceive( mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 44, ref data, out results, ML600System.mSystemTimeout );

			}
			catch( ComLinkException exception )
			{
				// Send exception up the chain
				ML600System.ResolveException( exception );
			}
		} 


        /// <summary>
        /// Command 44 with a caller-chosen wait limit.
        /// </summary>
        [HoiType(1, 44, HoiType.HoiMethodType.Command)]
        public void LoadConfigFromNvRam(TimeSpan timeout)
        {
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            // The TimeSpan is converted to whole milliseconds, so 1999.9 ms becomes 1999.
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 44, ref data, out results, (int)timeout.TotalMilliseconds);

            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
        } 


        /// <summary>
        /// Command 44 with the default wait, returning any warnings.
        /// </summary>
        [HoiType(1, 44, HoiType.HoiMethodType.Command)]
        public void LoadConfigFromNvRam(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 44, ref data, out results, out warnings, ML600System.mSystemTimeout);

                // A non-empty warning list is resolved, passed back to the caller and logged.
                if (warnings.Count > 0)
                {
                    ComLinkException warningEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningEx);
                    warnings = warningEx.HoiResult;
                    // Log the warning to the ComLink log file
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
        }


        /// <summary>
        /// Command 44 with both a caller-chosen wait and a warnings output.
        /// </summary>
        [HoiType(1, 44, HoiType.HoiMethodType.Command)]
        public void LoadConfigFromNvRam(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 44, ref data, out results, out warnings, (int)timeout.TotalMilliseconds);

                // Same warning handling as the other warning overloads.
                if (warnings.Count > 0)
                {
                    ComLinkException warningEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningEx);
                    warnings = warningEx.HoiResult;
                    // Log the warning to the ComLink log file
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
        }

        
		/// <summary>
		/// Command 45 with the default wait and no warnings output; no reply values are read.
		/// </summary>
		[HoiType(1, 45, HoiType.HoiMethodType.Command)]
		public void LoadFactoryDefaultConfig() 
		{		
			// Nothing is sent unless both the link and the address are set.
			if( mComLink == null )
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			if( mAddress == null )
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			// Initialize variables for method send
			Object[] data = new object[ 0 ];
			Object[] results = null;	
			// A ComLinkException goes to ML600System.ResolveException; any other exception reaches
			// the caller.
			try
			{
				// Send the method
				mComLink.SendAndReceive( mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 45, ref data, out results, ML600System.mSystemTimeout );

			}
			catch( ComLinkException exception )
			{
				// Send exception up the chain
				ML600System.ResolveException( exception );
			}
		} 


        /// <summary>
        /// Command 45 with the wait limit supplied by the caller.
        /// </summary>
        [HoiType(1, 45, HoiType.HoiMethodType.Command)]
        public void LoadFactoryDefaultConfig(TimeSpan timeout)
        {
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            // Fractions of a millisecond in the TimeSpan are dropped by the int cast.
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 45, ref data, out results, (int)timeout.TotalMilliseconds);

            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
        } 


        /// <summary>
        /// Command 45 with the default wait, returning any warnings.
        /// </summary>
        [HoiType(1, 45, HoiType.HoiMethodType.Command)]
        public void LoadFactoryDefaultConfig(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 45, ref data, out results, out warnings, ML600System.mSystemTimeout);

                // A non-empty warning list is wrapped, resolved through mErrorLookup, handed back
                // and written to the ComLink log.
                if (warnings.Count > 0)
                {
                    ComLinkException warningEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningEx);
                    warnings = warningEx.HoiResult;
                    // Log the warning to the ComLink log file
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
        }


        /// <summary>
        /// Command 45 with both a caller-chosen wait and a warnings output.
        /// </summary>
        [HoiType(1, 45, HoiType.HoiMethodType.Command)]
        public void LoadFactoryDefaultConfig(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 45, ref data, out results, out warnings, (int)timeout.TotalMilliseconds);

                // Warnings are handled here the same way as in every other warning overload.
                if (warnings.Count > 0)
                {
                    ComLinkException warningEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningEx);
                    warnings = warningEx.HoiResult;
                    // Log the warning to the ComLink log file
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
        }

        
		/// <summary>
		/// Command 46 with the default wait and no warnings output; like the other commands, it
		/// reads nothing back.
		/// </summary>
		[HoiType(1, 46, HoiType.HoiMethodType.Command)]
		public void EraseSavedConfig() 
		{		
			// The same precondition as every other request: a link and an address must be set.
			if( mComLink == null )
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			if( mAddress == null )
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			// Initialize variables for method send
			Object[] data = new object[ 0 ];
			Object[] results = null;	
			// Only ComLinkException is redirected; other exceptions pass through unchanged.
			try
			{
				// Send the method
				mComLink.SendAndReceive( mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 46, ref data, out results, ML600System.mSystemTimeout );

			}
			catch( ComLinkException exception )
			{
				// Send exception up the chain
				ML600System.ResolveException( exception );
			}
		} 


        /// <summary>
        /// Command 46 with the wait limit taken from the caller.
        /// </summary>
        [HoiType(1, 46, HoiType.HoiMethodType.Command)]
        public void EraseSavedConfig(TimeSpan timeout)
        {
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            // The wait is sent as whole milliseconds, e.g. 0.5 s becomes 500.
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 46, ref data, out results, (int)timeout.TotalMilliseconds);

            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
        } 


        /// <summary>
        /// Command 46 with the default wait, returning any warnings.
        /// </summary>
        [HoiType(1, 46, HoiType.HoiMethodType.Command)]
        public void EraseSavedConfig(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 46, ref data, out results, out warnings, ML600System.mSystemTimeout);

                // A non-empty warning list is resolved, returned to the caller and logged one
                // entry per line.
                if (warnings.Count > 0)
                {
                    ComLinkException warningEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningEx);
                    warnings = warningEx.HoiResult;
                    // Log the warning to the ComLink log file
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
        }


        /// <summary>
        /// Command 46 with both a caller-chosen wait and a warnings output.
        /// </summary>
        [HoiType(1, 46, HoiType.HoiMethodType.Command)]
        public void EraseSavedConfig(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Initialize variables for method send
            Object[] data = new object[0];
            Object[] results = null;
            try
            {
                // Send the method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 46, ref data, out results, out warnings, (int)timeout.TotalMilliseconds);

                // The same warning handling as in the other overloads: wrap, resolve, hand back,
                // log.
                if (warnings.Count > 0)
                {
                    ComLinkException warningEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningEx);
                    warnings = warningEx.HoiResult;
                    // Log the warning to the ComLink log file
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Send exception up the chain
                ML600System.ResolveException(exception);
            }
        }

		#endregion
    }
}
