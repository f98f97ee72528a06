/*
 * Exposes a remote front-panel object to COM clients: setting LED state, LED on-time percent and
 * button enable, and reading button enable, the valid LED percent range and a priming flag. Each
 * operation comes as four overloads, crossing the shared system timeout or a caller-supplied
 * TimeSpan with the presence or absence of an out warnings result. Every overload checks the
 * inherited mComLink and mAddress, packs its arguments into an object array, and makes one
 * SendAndReceive call tagged with a CommandRequest or StatusRequest action and a method ID. A
 * ComLinkException from that call goes to ML600System.ResolveException. The warnings overloads
 * pass a non-empty result through mErrorLookup and log it, and the status overloads check the
 * number of returned values before unboxing them.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;


namespace Quasavel.ML600
{
    /// <summary>
    /// The fixed GUID gives COM clients a stable class identity, AutoDual generates a class
    /// interface over the public members for early- and late-bound callers, and ComVisible(true)
    /// exposes the type to COM. mComLink, mAddress and mErrorLookup, used by every method below,
    /// come from the HoiServer base, and the internal constructor limits creation to this assembly.
    /// </summary>
    [GuidAttribute("173DB3EC-80A1-4CC4-A4C3-EC7EC0006904"),
    ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class CFrontPanel : HoiServer, IFrontPanelNamespace.IFrontPanel
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="comLink">Allows communication to the remote device.</param>
        /// <param name="addressTable">Defines the object's Harp address and object name.</param>
        /// <param name="errorLookup">Method for translating error codes to an error description</param>
		internal CFrontPanel(
            ComLink comLink,
            HOIAddressTable addressTable,
            HOIErrorLookup errorLookup,
            string objectName,
            Quasavel.Components.TransportLayer.Protocols.HarpAddress address)
            : base(comLink, addressTable, errorLookup, objectName, address)
        {
        }

        /// <summary>
        /// Allows software to control the state of the LEDs
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SetLedState (byte eState)
        {
            // These guards run before any buffer is built, so a missing link or address fails with
            // NullReferenceException and never reaches SendAndReceive; every method in this class
            // opens with the same pair.
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Create and set the method parameter buffers
            Object[] methodArguments = new Object[1];
			// Passed by ref, but a command overload never reads it afterwards, so anything the
			// exchange places here is discarded.
			Object[] returnArguments = null;
            // Boxes the byte into the only slot; the array length must match the one argument this
            // command carries.
            methodArguments[0] = eState;
            try
            {
                // The literal 1 and the method ID 1 passed here match the two numbers in the
                // HoiType attribute above, so changing one without the other puts the attribute
                // and the request out of step. This overload waits for the shared
                // ML600System.mSystemTimeout.
                mComLink.SendAndReceive(mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref methodArguments, ref returnArguments, ML600System.mSystemTimeout);
			}
			catch ( ComLinkException communicationException )
			{
			    // Only ComLinkException is caught here and handed to ML600System.ResolveException;
			    // any other exception type from the exchange passes straight to the caller.
			    ML600System.ResolveException( communicationException );
			}
        }

		/// <summary>
		/// Sends the same request as the overload above, but the caller chooses the timeout instead
		/// of the shared system value.
		/// </summary>
		[ HoiType( 1, 1, HoiType.HoiMethodType.Command ) ]
		public void SetLedState(
		byte eState,
		TimeSpan timeout)
		{
			if (mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if (mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			// Create and set the method parameter buffers
            Object[] methodArguments = new Object[1];
			Object[] returnArguments = null;
            methodArguments[0] = eState;
			try
			{
				// TotalMilliseconds is a double, and the cast truncates toward zero, so a TimeSpan
				// of 2.5 seconds becomes 2500 and one of 1.9 milliseconds becomes 1.
				mComLink.SendAndReceive(mAddress, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref methodArguments, ref returnArguments, (int)timeout.TotalMilliseconds);
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
		}

        /// <summary>
        /// Allows software to control the state of the LEDs
        /// </summary>
		[ HoiType( 1, 1, HoiType.HoiMethodType.Command ) ]
        public void SetLedState (byte eState, out HoiResult warnings)
        {
			// Assigned before the guards so the out parameter has a value on every path; because
			// out writes through to the caller's variable, a caller that catches one of the guard
			// exceptions sees null.
			warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Create and set the method parameter buffers
            Object[] methodArguments = new Object[1];
			Object[] returnArguments = null;
            methodArguments[0] = eState;
			try
			{
				// This SendAndReceive overload takes warnings by reference as well, and the Count
				// test below reads whatever the call leaves there.
				mComLink.SendAndReceive( mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref methodArguments, ref returnArguments, ref warnings , ML600System.mSystemTimeout );
				// A non-empty result is reported but does not fail the call: nothing is thrown
				// from this block, and the method returns normally after logging.
				if ( warnings.Count > 0 )
				{
					// The warnings are wrapped in a ComLinkException so that
					// mErrorLookup.ResolveError, which takes an exception, can process them; this
					// exception is never thrown.
					ComLinkException hoiResultComLinkException = new ComLinkException( warnings );
					mErrorLookup.ResolveError( hoiResultComLinkException );
					// Reads the result back from the exception after ResolveError, so the caller
					// gets the HoiResult as it stands after translation, not the raw one from the
					// exchange.
					warnings = hoiResultComLinkException.HoiResult;
					// Semicolons in the string form become line breaks before logging; a text such
					// as "A;B" is logged with A and B on separate lines.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
        }

		/// <summary>
		/// Combines the caller-supplied timeout with the warnings handling of the overload above;
		/// the request itself is unchanged.
		/// </summary>
		[ HoiType( 1, 1, HoiType.HoiMethodType.Command ) ]
		public void SetLedState(
		byte eState,
		TimeSpan timeout,
		out HoiResult warnings)
		{
			warnings = null;
			if (mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if (mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			// Create and set the method parameter buffers
            Object[] methodArguments = new Object[1];
			Object[] returnArguments = null;
            methodArguments[0] = eState;
			try
			{
				// The timeout converts as in the other TimeSpan overloads, so fractional
				// milliseconds are dropped.
				mComLink.SendAndReceive( mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref methodArguments, ref returnArguments, ref warnings , (int)timeout.TotalMilliseconds );
				if ( warnings.Count > 0 )
				{
					ComLinkException hoiResultComLinkException = new ComLinkException( warnings );
					mErrorLookup.ResolveError( hoiResultComLinkException );
					warnings = hoiResultComLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
		}
        /// <summary>
        /// Tells the instrument to enable or disable front panel buttons
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void SetButtonsEnable (bool Enabled)
        {
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Create and set the method parameter buffers
            Object[] methodArguments = new Object[1];
			Object[] returnArguments = null;
            // The bool is boxed as it is, with no conversion to a byte or another encoding in this
            // class.
            methodArguments[0] = Enabled;
            try
            {
                // Method ID 2 with the CommandRequest action.
                mComLink.SendAndReceive(mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref methodArguments, ref returnArguments, ML600System.mSystemTimeout);
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
        }

		/// <summary>
		/// Timeout variant of SetButtonsEnable; method ID 2 and the CommandRequest action stay the
		/// same.
		/// </summary>
		[ HoiType( 1, 2, HoiType.HoiMethodType.Command ) ]
		public void SetButtonsEnable(
		bool Enabled,
		TimeSpan timeout)
		{
			if (mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if (mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			// Create and set the method parameter buffers
            Object[] methodArguments = new Object[1];
			Object[] returnArguments = null;
            methodArguments[0] = Enabled;
			try
			{
				// Thirty seconds given as a TimeSpan arrive here as 30000.
				mComLink.SendAndReceive(mAddress, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref methodArguments, ref returnArguments, (int)timeout.TotalMilliseconds);
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
		}

        /// <summary>
        /// Tells the instrument to enable or disable front panel buttons
        /// </summary>
		[ HoiType( 1, 2, HoiType.HoiMethodType.Command ) ]
        public void SetButtonsEnable (bool Enabled, out HoiResult warnings)
        {
			// Follows the same warnings flow as the SetLedState overloads with warnings: translate
			// through mErrorLookup, write the log entry, return normally.
			warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Create and set the method parameter buffers
            Object[] methodArguments = new Object[1];
			Object[] returnArguments = null;
            methodArguments[0] = Enabled;
			try
			{
				mComLink.SendAndReceive( mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref methodArguments, ref returnArguments, ref warnings , ML600System.mSystemTimeout );
				if ( warnings.Count > 0 )
				{
					ComLinkException hoiResultComLinkException = new ComLinkException( warnings );
					mErrorLookup.ResolveError( hoiResultComLinkException );
					warnings = hoiResultComLinkException.HoiResult;
					// The log entry is written only when at least one warning came back; an empty
					// result produces no log output.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
        }

		/// <summary>
		/// Timeout and warnings together; each step matches the overload above apart from the
		/// converted timeout.
		/// </summary>
		[ HoiType( 1, 2, HoiType.HoiMethodType.Command ) ]
		public void SetButtonsEnable(
		bool Enabled,
		TimeSpan timeout,
		out HoiResult warnings)
		{
			warnings = null;
			if (mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if (mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			// Create and set the method parameter buffers
            Object[] methodArguments = new Object[1];
			Object[] returnArguments = null;
            methodArguments[0] = Enabled;
			try
			{
				mComLink.SendAndReceive( mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref methodArguments, ref returnArguments, ref warnings , (int)timeout.TotalMilliseconds );
				if ( warnings.Count > 0 )
				{
					ComLinkException hoiResultComLinkException = new ComLinkException( warnings );
					mErrorLookup.ResolveError( hoiResultComLinkException );
					warnings = hoiResultComLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
		}

        /// <summary>
        /// Reports the state of front panel button enable.
        /// </summary>
        [ HoiType( 1, 3, HoiType.HoiMethodType.Status ) ]
        public bool AreButtonsEnabled()
        {
            //Initialize a return variable
            bool bAreButtonsEnabled = false;
            // Status methods run the same guards before anything is sent, so the default false
            // above is never returned when a guard throws.
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Create and set the method parameter buffers
            Object[] methodArguments = new Object[0];
			// Status requests send an empty array instead of null and depend on the exchange to
			// fill returnArguments with the reported values.
			Object[] returnArguments = null;
            try
            {
                // The StatusRequest action reads state. Commands use CommandRequest.
                mComLink.SendAndReceive(mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref methodArguments, ref returnArguments, ML600System.mSystemTimeout);
			}
			catch ( ComLinkException communicationException )
			{
			    // Code after this catch runs only when control leaves the try or the catch
			    // normally, and then reads returnArguments.
			    ML600System.ResolveException( communicationException );
			}
            // Exactly one return value is expected; an empty or longer array raises
            // ComLinkException with ComLinkSizeOfReturnParametersNotValid instead of reading the
            // wrong slot.
            if (returnArguments.Length != 1)
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
            // This is an unboxing cast, so slot 0 must hold a boxed bool; any other type there
            // throws InvalidCastException.
            bAreButtonsEnabled = (bool)returnArguments[0];
            return bAreButtonsEnabled;
        }

		/// <summary>
		/// Timeout variant of AreButtonsEnabled; method ID 3, the StatusRequest action and the
		/// one-value check are unchanged.
		/// </summary>
		[ HoiType( 1, 3, HoiType.HoiMethodType.Status ) ]
		public bool AreButtonsEnabled(
		TimeSpan timeout)
		{
			//Initialize a return variable
			bool bAreButtonsEnabled = false;
			if (mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if (mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			// Create and set the method parameter buffers
            Object[] methodArguments = new Object[0];
			Object[] returnArguments = null;
			try
			{
				mComLink.SendAndReceive(mAddress, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref methodArguments, ref returnArguments, (int)timeout.TotalMilliseconds);
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
			if (returnArguments.Length != 1)
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			// Same unboxing rule as the default-timeout overload: slot 0 must hold a boxed bool.
			bAreButtonsEnabled = (bool)returnArguments[0];
			return bAreButtonsEnabled;
		}

        /// <summary>
        /// Reports the state of front panel button enable.
        /// </summary>
		[ HoiType( 1, 3, HoiType.HoiMethodType.Status ) ]
        public bool AreButtonsEnabled (out HoiResult warnings)
        {
            //Initialize a return variable
            bool bAreButtonsEnabled = false;
			// Assigned before the guards, so a caller that catches one of them still sees null in
			// warnings.
			warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Create and set the method parameter buffers
            Object[] methodArguments = new Object[0];
			Object[] returnArguments = null;
			try
			{
				mComLink.SendAndReceive( mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref methodArguments, ref returnArguments, ref warnings , ML600System.mSystemTimeout );
				// In the status overloads the warnings handling runs inside the try, before the
				// return values are checked, so warnings are logged even when the length check
				// below then throws.
				if ( warnings.Count > 0 )
				{
					ComLinkException hoiResultComLinkException = new ComLinkException( warnings );
					mErrorLookup.ResolveError( hoiResultComLinkException );
					warnings = hoiResultComLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
            // The count check comes after the warnings are logged and translated; a wrong count
            // still throws, and the caller's warnings then hold the translated result.
            if (returnArguments.Length != 1)
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
            bAreButtonsEnabled = (bool)returnArguments[0];
            return bAreButtonsEnabled;
        }

		/// <summary>
		/// Timeout plus warnings for the button-enable status; each step matches the overload above
		/// apart from the converted timeout.
		/// </summary>
		[ HoiType( 1, 3, HoiType.HoiMethodType.Status ) ]
		public bool AreButtonsEnabled(
		TimeSpan timeout,
		out HoiResult warnings)
		{
			//Initialize a return variable
			bool bAreButtonsEnabled = false;
			warnings = null;
			if (mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if (mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			// Create and set the method parameter buffers
            Object[] methodArguments = new Object[0];
			Object[] returnArguments = null;
			try
			{
				mComLink.SendAndReceive( mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref methodArguments, ref returnArguments, ref warnings , (int)timeout.TotalMilliseconds );
				if ( warnings.Count > 0 )
				{
					ComLinkException hoiResultComLinkException = new ComLinkException( warnings );
					mErrorLookup.ResolveError( hoiResultComLinkException );
					warnings = hoiResultComLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
			// One value is required here as well; any other count throws before the bool is read.
			if (returnArguments.Length != 1)
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			bAreButtonsEnabled = (bool)returnArguments[0];
			return bAreButtonsEnabled;
		}

        /// <summary>
        /// Allows software to control the percent ON time for LEDs that are operating in PWM.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void SetLedPercent (byte eLed, byte Percent)
        {
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Create and set the method parameter buffers
            Object[] methodArguments = new Object[2];
			Object[] returnArguments = null;
            // Slot order follows parameter order, eLed in slot 0 and Percent in slot 1; swapping
            // these lines changes which value the request carries in each position.
            methodArguments[0] = eLed;
            // Percent is sent as given with no range check in this method; GetValidLedPercentRange
            // reports the Min and Max the device returns, and comparing against them is left to
            // the caller.
            methodArguments[1] = Percent;
            try
            {
                // Method ID 4 matches the HoiType attribute, and the two boxed bytes go out in the
                // array order set above.
                mComLink.SendAndReceive(mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref methodArguments, ref returnArguments, ML600System.mSystemTimeout);
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
        }

		/// <summary>
		/// Timeout variant of SetLedPercent; the two-slot argument layout is unchanged.
		/// </summary>
		[ HoiType( 1, 4, HoiType.HoiMethodType.Command ) ]
		public void SetLedPercent(
		byte eLed,
		byte Percent,
		TimeSpan timeout)
		{
			if (mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if (mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			// Create and set the method parameter buffers
            Object[] methodArguments = new Object[2];
			Object[] returnArguments = null;
            methodArguments[0] = eLed;
            methodArguments[1] = Percent;
			try
			{
				// A TimeSpan of 500 milliseconds is passed as 500.
				mComLink.SendAndReceive(mAddress, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref methodArguments, ref returnArguments, (int)timeout.TotalMilliseconds);
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
		}

        /// <summary>
        /// Allows software to control the percent ON time for LEDs that are operating in PWM.
        /// </summary>
		[ HoiType( 1, 4, HoiType.HoiMethodType.Command ) ]
        public void SetLedPercent (byte eLed, byte Percent, out HoiResult warnings)
        {
			// Assigned before the guards so the out parameter always holds a value, null until the
			// exchange supplies a result.
			warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Create and set the method parameter buffers
            Object[] methodArguments = new Object[2];
			Object[] returnArguments = null;
            methodArguments[0] = eLed;
            methodArguments[1] = Percent;
			try
			{
				// Same request as the default SetLedPercent overload, with warnings filled by
				// reference.
				mComLink.SendAndReceive( mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref methodArguments, ref returnArguments, ref warnings , ML600System.mSystemTimeout );
				if ( warnings.Count > 0 )
				{
					ComLinkException hoiResultComLinkException = new ComLinkException( warnings );
					mErrorLookup.ResolveError( hoiResultComLinkException );
					warnings = hoiResultComLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
        }

		/// <summary>
		/// Timeout and warnings together for SetLedPercent; eLed and Percent keep slots 0 and 1.
		/// </summary>
		[ HoiType( 1, 4, HoiType.HoiMethodType.Command ) ]
		public void SetLedPercent(
		byte eLed,
		byte Percent,
		TimeSpan timeout,
		out HoiResult warnings)
		{
			warnings = null;
			if (mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if (mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			// Create and set the method parameter buffers
            Object[] methodArguments = new Object[2];
			Object[] returnArguments = null;
            methodArguments[0] = eLed;
            methodArguments[1] = Percent;
			try
			{
				mComLink.SendAndReceive( mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref methodArguments, ref returnArguments, ref warnings , (int)timeout.TotalMilliseconds );
				if ( warnings.Count > 0 )
				{
					ComLinkException hoiResultComLinkException = new ComLinkException( warnings );
					mErrorLookup.ResolveError( hoiResultComLinkException );
					warnings = hoiResultComLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
		}

        /// <summary>
        /// Returns the valid LED percent range
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Status)]
        public void GetValidLedPercentRange (out byte Min, out byte Max)
        {
            // Min and Max are written before the guards; because out writes through to the
            // caller's variables, and both are set again only after a valid reply, a caller that
            // catches an exception from this method sees 0 in each.
            Min = 0;
            Max = 0;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Create and set the method parameter buffers
            Object[] methodArguments = new Object[0];
			Object[] returnArguments = null;
            try
            {
                // Method ID 5 with StatusRequest: no arguments go out and two values are expected
                // back.
                mComLink.SendAndReceive(mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref methodArguments, ref returnArguments, ML600System.mSystemTimeout);
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
            // Exactly two values are required, Min in slot 0 and Max in slot 1; any other count
            // throws ComLinkException before either out parameter changes from 0.
            if (returnArguments.Length != 2)
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
            // Unboxing casts: each slot must hold a boxed byte, so a value boxed as int, for
            // example 100, throws InvalidCastException even though it fits in a byte.
            Min = (byte)returnArguments[0];
			Max = (byte)returnArguments[1];
        }

		/// <summary>
		/// Timeout variant of the range query; the timeout comes after the two out parameters in
		/// the signature.
		/// </summary>
		[ HoiType( 1, 5, HoiType.HoiMethodType.Status ) ]
		public void GetValidLedPercentRange(
		out byte Min,
		out byte Max,
		TimeSpan timeout)
		{
			Min = 0;
			Max = 0;
			if (mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if (mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			// Create and set the method parameter buffers
            Object[] methodArguments = new Object[0];
			Object[] returnArguments = null;
			try
			{
				mComLink.SendAndReceive(mAddress, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref methodArguments, ref returnArguments, (int)timeout.TotalMilliseconds);
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
			// Two values are required here too, with Min first and Max second.
			if (returnArguments.Length != 2)
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			Min = (byte)returnArguments[0];
			Max = (byte)returnArguments[1];
		}

        /// <summary>
        /// Returns the valid LED percent range
        /// </summary>
		[ HoiType( 1, 5, HoiType.HoiMethodType.Status ) ]
        public void GetValidLedPercentRange (out byte Min, out byte Max, out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
			// Cleared together with Min and Max, so all three out parameters hold a value before
			// the first guard can throw.
			warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Create and set the method parameter buffers
            Object[] methodArguments = new Object[0];
			Object[] returnArguments = null;
			try
			{
				// Same status request as the default range overload, with warnings filled by
				// reference.
				mComLink.SendAndReceive( mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref methodArguments, ref returnArguments, ref warnings , ML600System.mSystemTimeout );
				if ( warnings.Count > 0 )
				{
					ComLinkException hoiResultComLinkException = new ComLinkException( warnings );
					mErrorLookup.ResolveError( hoiResultComLinkException );
					warnings = hoiResultComLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
            // The count check follows the warnings logging, so a malformed reply still leaves its
            // warnings in the log.
            if (returnArguments.Length != 2)
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
            Min = (byte)returnArguments[0];
			Max = (byte)returnArguments[1];
        }

		/// <summary>
		/// Range query with both timeout and warnings; Min and Max stay 0 unless two byte values
		/// come back.
		/// </summary>
		[ HoiType( 1, 5, HoiType.HoiMethodType.Status ) ]
		public void GetValidLedPercentRange(
		out byte Min,
		out byte Max,
		TimeSpan timeout,
		out HoiResult warnings)
		{
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if (mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			// Create and set the method parameter buffers
            Object[] methodArguments = new Object[0];
			Object[] returnArguments = null;
			try
			{
				mComLink.SendAndReceive( mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref methodArguments, ref returnArguments, ref warnings , (int)timeout.TotalMilliseconds );
				if ( warnings.Count > 0 )
				{
					ComLinkException hoiResultComLinkException = new ComLinkException( warnings );
					mErrorLookup.ResolveError( hoiResultComLinkException );
					warnings = hoiResultComLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
			if (returnArguments.Length != 2)
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			// Each slot must hold a boxed byte, as in the other range overloads.
			Min = (byte)returnArguments[0];
			Max = (byte)returnArguments[1];
		}

        /// <summary>
        /// Reports the state of the instrument
        /// </summary>
        [ HoiType( 1, 6, HoiType.HoiMethodType.Status ) ]
        public bool IsPriming()
        {
            //Initialize a return variable
            bool bIsPriming = false;
            // IsPriming follows the same pattern as AreButtonsEnabled, with method ID 6 in place
            // of 3.
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Create and set the method parameter buffers
            Object[] methodArguments = new Object[0];
			Object[] returnArguments = null;
            try
            {
                // Method ID 6 with the StatusRequest action reads the priming flag.
                mComLink.SendAndReceive(mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref methodArguments, ref returnArguments, ML600System.mSystemTimeout);
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
            // One value is expected; any other count throws ComLinkException with
            // ComLinkSizeOfReturnParametersNotValid.
            if (returnArguments.Length != 1)
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
            // Slot 0 must hold a boxed bool, or the unboxing cast throws InvalidCastException.
            bIsPriming = (bool)returnArguments[0];
            return bIsPriming;
        }

		/// <summary>
		/// Timeout variant of IsPriming; the request and the one-value check are unchanged.
		/// </summary>
		[ HoiType( 1, 6, HoiType.HoiMethodType.Status ) ]
		public bool IsPriming(
		TimeSpan timeout)
		{
			//Initialize a return variable
			bool bIsPriming = false;
			if (mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if (mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			// Create and set the method parameter buffers
            Object[] methodArguments = new Object[0];
			Object[] returnArguments = null;
			try
			{
				// The converted timeout truncates fractional milliseconds, as in every TimeSpan
				// overload here.
				mComLink.SendAndReceive(mAddress, 1,Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref methodArguments, ref returnArguments, (int)timeout.TotalMilliseconds);
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
			if (returnArguments.Length != 1)
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			bIsPriming = (bool)returnArguments[0];
			return bIsPriming;
		}

        /// <summary>
        /// Reports the state of the instrument
        /// </summary>
		[ HoiType( 1, 6, HoiType.HoiMethodType.Status ) ]
        public bool IsPriming (out HoiResult warnings)
        {
            //Initialize a return variable
            bool bIsPriming = false;
			// Cleared first so the caller's warnings variable holds null if a guard throws.
			warnings = null;
            if (mComLink == null)
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // Create and set the method parameter buffers
            Object[] methodArguments = new Object[0];
			Object[] returnArguments = null;
			try
			{
				mComLink.SendAndReceive( mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref methodArguments, ref returnArguments, ref warnings , ML600System.mSystemTimeout );
				// Warnings are translated and logged before the return value is checked, matching
				// the other status overloads.
				if ( warnings.Count > 0 )
				{
					ComLinkException hoiResultComLinkException = new ComLinkException( warnings );
					mErrorLookup.ResolveError( hoiResultComLinkException );
					warnings = hoiResultComLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
            // A wrong count throws after any warnings have already been logged.
            if (returnArguments.Length != 1)
                throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
            bIsPriming = (bool)returnArguments[0];
            return bIsPriming;
        }

		/// <summary>
		/// Priming query with both timeout and warnings; each step matches the overload above apart
		/// from the converted timeout.
		/// </summary>
		[ HoiType( 1, 6, HoiType.HoiMethodType.Status ) ]
		public bool IsPriming(
		TimeSpan timeout,
		out HoiResult warnings)
		{
			//Initialize a return variable
			bool bIsPriming = false;
			warnings = null;
			if (mComLink == null)
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			if (mAddress == null)
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			// Create and set the method parameter buffers
            Object[] methodArguments = new Object[0];
			Object[] returnArguments = null;
			try
			{
				// Same method ID 6 and StatusRequest action as every IsPriming overload.
				mComLink.SendAndReceive( mAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref methodArguments, ref returnArguments, ref warnings , (int)timeout.TotalMilliseconds );
				if ( warnings.Count > 0 )
				{
					ComLinkException hoiResultComLinkException = new ComLinkException( warnings );
					mErrorLookup.ResolveError( hoiResultComLinkException );
					warnings = hoiResultComLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException communicationException )
			{
			    ML600System.ResolveException( communicationException );
			}
			// One bool is required; an empty reply throws here before the cast is reached.
			if (returnArguments.Length != 1)
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			bIsPriming = (bool)returnArguments[0];
			// Returns the unboxed flag; the false set at the start reaches the caller only if this
			// line is reached, which requires a valid one-value reply.
			return bIsPriming;
		}
    }
}
