using System;
using System.IO.Ports;
using System.Runtime.InteropServices;

using Peach;
using Peach.ObjectInterface.SerialProtocol1;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;


namespace Quasavel.ML600
{
    // SerialProtocol1Pump

    // Repeat of the ML600.Interfaces.cs interfaces (another version); kept out of the build.
#if false
    namespace ISerialProtocol1PumpNamespace
    {
        /// <summary>
        /// Exposed to COM clients; the member order fixes the numbers those clients see.
        /// </summary>
        [ComVisible(true)]
        [CLSCompliant(false)]
        public enum COMMAND_TYPE
        {
            /// <summary>
            /// The order of these members is sent as a number, so reordering them changes what the
            /// module receives.
            /// </summary>
            COMMAND_SENDONLY,
            COMMAND_SENDANDRECEIVE
        };

        [ComVisible(true)]
        [CLSCompliant(false)]
        public enum RESPONSE_TYPE
        {
            /// <summary>
            /// ProcessCommands turns the returned number into one of these members by position, so
            /// the order must match the module's numbering.
            /// </summary>
            RESPONSE_RESULT,
            RESPONSE_ACK,
            RESPONSE_ERROR
        };

        [ComVisible(false)]
        public interface ISerialProtocol1Pump : IHoiServer
        {

            void ProcessCommands(string commandString, ISerialProtocol1PumpNamespace.COMMAND_TYPE commandType,
                out string responseData, out ISerialProtocol1PumpNamespace.RESPONSE_TYPE responseType);
            void ProcessCommands(string commandString, ISerialProtocol1PumpNamespace.COMMAND_TYPE commandType,
                out string responseData, out ISerialProtocol1PumpNamespace.RESPONSE_TYPE responseType, TimeSpan timeout);
            void ProcessCommands(string commandString, ISerialProtocol1PumpNamespace.COMMAND_TYPE commandType,
                out string responseData, out ISerialProtocol1PumpNamespace.RESPONSE_TYPE responseType, out HoiResult warnings);
            void ProcessCommands(string commandString, ISerialProtocol1PumpNamespace.COMMAND_TYPE commandType,
                out string responseData, out ISerialProtocol1PumpNamespace.RESPONSE_TYPE responseType, TimeSpan timeout, out HoiResult warnings);
        }
    }
#endif

    /// <summary>
    /// The Guid is the COM class identity, so changing it stops registered clients from finding the
    /// class, and AutoDual ties the COM layout to the order of public members, so reordering or
    /// inserting members can break compiled COM clients.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("115AE5E9-2FB1-4E09-AE23-50936FBB3BFF")]
    public class CSerialProtocol1Pump : HoiServer, ISerialProtocol1PumpNamespace.ISerialProtocol1Pump
    {
        // Constructor

        internal CSerialProtocol1Pump(ComLink comLink,
                                      HOIAddressTable addressTable,
                                      HOIErrorLookup errorLookup,
                                      string objectName,
                                      HarpAddress address)
            : base(comLink, addressTable, errorLookup, objectName, address)
        {
        }

        // ISerialProtocol1Pump Interface

        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
         (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.Pump_PROCESSCOMMANDS, HoiType.HoiMethodType.Command)]
        public void ProcessCommands(string commandString, ISerialProtocol1PumpNamespace.COMMAND_TYPE commandType,
            out string responseData, out ISerialProtocol1PumpNamespace.RESPONSE_TYPE responseType)
        {
            //Declare locals and preset object outputs
            responseData = null;
            // The outputs are preset so they hold defined values on every path; a caller that
            // reads them after a failed call sees a null reply and RESPONSE_ACK, not reply data.
            responseType = (ISerialProtocol1PumpNamespace.RESPONSE_TYPE)ISerialProtocol1PumpNamespace.RESPONSE_TYPE.RESPONSE_ACK;

            // Validate mComLink and mAddress
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Create local variables for the method parameters and return values
            object[] inputs = new object[2];
            object[] outputs = null;

            // Assign local input variables with actual method parameters
            inputs[0] = commandString;
            // The element order in inputs is the argument order of the module method: command
            // string first, command type second.
            inputs[1] = commandType;

            // Call the SendAndReceive method using standard timeout. (mSystemTimeout is set at startup)
            try
            {
                // Uses the shared system timeout; the CommandRequest action marks this as a command call
                // rather than a property get or set.
                mComLink.SendAndReceive(mAddress, (byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
                      HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.Pump_PROCESSCOMMANDS,
                      ref inputs, out outputs,  ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Link errors are passed to the system-wide resolver instead of being rethrown
                // here.
                ML600System.ResolveException(ex);
            }

            // Validate the outputs
            if (outputs.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast the returned objects to the appropriate type.
            responseData = (string)outputs[0];
            // Enum.ToObject does not check the value, so a number outside RESPONSE_TYPE gives an
            // undefined member rather than an exception.
            responseType = (ISerialProtocol1PumpNamespace.RESPONSE_TYPE)Enum.ToObject(typeof(ISerialProtocol1PumpNamespace.RESPONSE_TYPE), outputs[1]);
        }

        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
         (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.Pump_PROCESSCOMMANDS, HoiType.HoiMethodType.Command)]
        public void ProcessCommands(string commandString, ISerialProtocol1PumpNamespace.COMMAND_TYPE commandType,
            out string responseData, out ISerialProtocol1PumpNamespace.RESPONSE_TYPE responseType, TimeSpan timeout)
        {
            //Declare locals and preset object outputs
            responseData = null;
            responseType = (ISerialProtocol1PumpNamespace.RESPONSE_TYPE)ISerialProtocol1PumpNamespace.RESPONSE_TYPE.RESPONSE_ACK;

            // Validate mComLink and mAddress
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Create local variables for the method parameters and return values
            object[] inputs = new object[2];
            object[] outputs = null;

            // Assign local input variables with actual method parameters
            inputs[0] = commandString;
            inputs[1] = commandType;

            // Call the SendAndReceive method using the given timeout.
            try
            {
                // The timeout is truncated to whole milliseconds, for example 2.5 s becomes 2500
                // and 0.9 ms becomes 0; a span above about 24.8 days does not fit in an int.
                mComLink.SendAndReceive(mAddress, (byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
              HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.Pump_PROCESSCOMMANDS,
              ref inputs, out outputs,  (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }

            // Validate the outputs
            if (outputs.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast the returned objects to the appropriate type.
            responseData = (string)outputs[0];
            // An unknown reply number yields an undefined RESPONSE_TYPE value, not an exception.
            responseType = (ISerialProtocol1PumpNamespace.RESPONSE_TYPE)Enum.ToObject(typeof(ISerialProtocol1PumpNamespace.RESPONSE_TYPE), outputs[1]);
            
        }

        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
         (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.Pump_PROCESSCOMMANDS, HoiType.HoiMethodType.Command)]
        public void ProcessCommands(string commandString, ISerialProtocol1PumpNamespace.COMMAND_TYPE commandType,
            out string responseData, out ISerialProtocol1PumpNamespace.RESPONSE_TYPE responseType, out HoiResult warnings)
        {
            //Declare locals and preset object outputs
            responseData = null;
            responseType = (ISerialProtocol1PumpNamespace.RESPONSE_TYPE)ISerialProtocol1PumpNamespace.RESPONSE_TYPE.RESPONSE_ACK;
            // Cleared first so the out parameter is set even when a validation check throws.
            warnings = null;

            // Validate mComLink and mAddress
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Create local variables for the method parameters and return values
            object[] inputs = new object[2];
            object[] outputs = null;

            // Assign local input variables with actual method parameters
            inputs[0] = commandString;
            inputs[1] = commandType;

            // Call the SendAndReceive method using standard timeout. (mSystemTimeout is set at startup)
            try
            {
                mComLink.SendAndReceive(mAddress, (byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
                   HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.Pump_PROCESSCOMMANDS,
                   ref inputs, out outputs, out warnings, ML600System.mSystemTimeout);
                // Warnings are only processed when at least one is present; an empty result is
                // returned unchanged.
                if (warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);
                    // The lookup fills in the error text on the exception's result, and that
                    // resolved result replaces the raw warnings handed back to the caller.
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    // Each ';'-separated warning is written to the log on its own line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }

            // Validate the outputs
            if (outputs.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast the returned objects to the appropriate type.
            responseData = (string)outputs[0];
            responseType = (ISerialProtocol1PumpNamespace.RESPONSE_TYPE)Enum.ToObject(typeof(ISerialProtocol1PumpNamespace.RESPONSE_TYPE), outputs[1]);
        }

        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
         (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.Pump_PROCESSCOMMANDS, HoiType.HoiMethodType.Command)]
        public void ProcessCommands(string commandString, ISerialProtocol1PumpNamespace.COMMAND_TYPE commandType,
            out string responseData, out ISerialProtocol1PumpNamespace.RESPONSE_TYPE responseType, TimeSpan timeout, out HoiResult warnings)
        {
            //Declare locals and preset object outputs
            responseData = null;
            responseType = (ISerialProtocol1PumpNamespace.RESPONSE_TYPE)ISerialProtocol1PumpNamespace.RESPONSE_TYPE.RESPONSE_ACK;
            warnings = null;

            // Validate mComLink and mAddress
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Create local variables for the method parameters and return values
            object[] inputs = new object[2];
            object[] outputs = null;

            // Assign local input variables with actual method parameters
            inputs[0] = commandString;
            inputs[1] = commandType;
            
            // Call the SendAndReceive method using the given timeout.
            try
            {
                // Same as the overload above but with the caller's timeout, truncated to whole
                // milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
                    HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.Pump_PROCESSCOMMANDS,
                    ref inputs, out outputs, out warnings, (int)timeout.TotalMilliseconds);
            
            // Warnings are resolved to their text and logged before the reply is checked; the
            // caller receives the resolved result.
            if (warnings.Count > 0)
            {
                ComLinkException comException = new ComLinkException(warnings);
                mErrorLookup.ResolveError(comException);
                warnings = comException.HoiResult;
                mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
            }
                
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }

            // Validate the outputs
            if (outputs.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast the returned objects to the appropriate type.
            responseData = (string)outputs[0];
            // Output one is mapped by position onto RESPONSE_TYPE; values outside the enum are not
            // rejected.
            responseType = (ISerialProtocol1PumpNamespace.RESPONSE_TYPE)Enum.ToObject(typeof(ISerialProtocol1PumpNamespace.RESPONSE_TYPE), outputs[1]);
        }
    }
    

    // SerialProtocol1

    // Repeat of the ML600.Interfaces.cs interfaces (another version); kept out of the build.
#if false
    namespace ISerialProtocol1Namespace
    {
        [ComVisible(true)]
        [CLSCompliant(false)]
        public enum BAUDRATE
        {
            /// <summary>
            /// The first member is 0, so a zero reply from the module reads back as 1200 baud.
            /// </summary>
            BAUDRATE_1200,

            BAUDRATE_2400,

            BAUDRATE_4800,

            BAUDRATE_9600,

            BAUDRATE_14400,

            BAUDRATE_19200,

            BAUDRATE_28800,

            BAUDRATE_38400,

            BAUDRATE_57600,

            BAUDRATE_115200,

            BAUDRATE_230400,

            BAUDRATE_460800,

            BAUDRATE_500000,

            BAUDRATE_576000,

            BAUDRATE_921600,

            BAUDRATE_1000000,

            /// <summary>
            /// BAUDRATE values travel as their position in this list and GetBaudRate maps the reply
            /// back with Enum.ToObject, so inserting, removing or reordering members changes which
            /// rate each number means on both sides.
            /// </summary>
            BAUDRATE_UNINITIALIZED,

            /// <summary>
            /// This member sits after BAUDRATE_UNINITIALIZED, so adding a rate before it moves its
            /// number as well.
            /// </summary>
            BAUDRATE_Unknown  // Used internally to detect an unknown baudrate
        };

        [ComVisible(false)]
        public interface ISerialProtocol1 : IHoiServer
        {
            ISerialProtocol1Namespace.BAUDRATE GetBaudRate();

            ISerialProtocol1Namespace.BAUDRATE GetBaudRate(TimeSpan timeout);

            ISerialProtocol1Namespace.BAUDRATE GetBaudRate(out HoiResult warnings);

            ISerialProtocol1Namespace.BAUDRATE GetBaudRate(TimeSpan timeout, out HoiResult warnings);

            void SetBaudRate(ISerialProtocol1Namespace.BAUDRATE baudRate);

            void SetBaudRate(ISerialProtocol1Namespace.BAUDRATE baudRate, TimeSpan timeout);

            void SetBaudRate(ISerialProtocol1Namespace.BAUDRATE baudRate, out HoiResult warnings);

            void SetBaudRate(ISerialProtocol1Namespace.BAUDRATE baudRate, TimeSpan timeout, out HoiResult warnings);

            /// <summary>
            /// CreatePumpInstance is declared here but every implementation in CSerialProtocol1
            /// throws not-implemented.
            /// </summary>
            void CreatePumpInstance(UInt16 pumpIndex);

            void CreatePumpInstance(UInt16 pumpIndex, TimeSpan timeout);

            void CreatePumpInstance(UInt16 pumpIndex, out HoiResult warnings);

            void CreatePumpInstance(UInt16 pumpIndex, TimeSpan timeout, out HoiResult warnings);
        }
    }
#endif

    /// <summary>
    /// The Guid is the COM class identity and AutoDual ties the COM layout to member order, so keep
    /// both stable for compiled COM clients.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("F12256DB-F4FA-414D-A0BA-82ADA76BC2D6")]
    public class CSerialProtocol1 : HoiServer, ISerialProtocol1Namespace.ISerialProtocol1
    {
        // Constructor

        internal CSerialProtocol1(ComLink comLink,
                                  HOIAddressTable addressTable,
                                  HOIErrorLookup errorLookup,
                                  string objectName,
                                  HarpAddress address)
            : base(comLink, addressTable, errorLookup, objectName, address)
        {
        }

        // ISerialProtocol1 Interface

        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
         (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.GETBAUDRATE, HoiType.HoiMethodType.Status)]
        public ISerialProtocol1Namespace.BAUDRATE GetBaudRate()
        {
            //Declare local and preset object output
            ISerialProtocol1Namespace.BAUDRATE baudRate = (ISerialProtocol1Namespace.BAUDRATE)ISerialProtocol1Namespace.BAUDRATE.BAUDRATE_1200;

            // Validate mComLink and mAddress
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Create local variables for the method parameters and return values
            object[] inputs = new object[0];
            object[] outputs = null;

            // Call the SendAndReceive method using standard timeout. (mSystemTimeout is set at startup)
            try
            {
                // Get reads the property; no arguments are sent, hence the empty inputs array.
                mComLink.SendAndReceive(mAddress, (byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
                    HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.GETBAUDRATE,
                     ref inputs, out outputs, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }

            // Validate the outputs
            if (outputs.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast the returned objects to the appropriate type.

            baudRate = (ISerialProtocol1Namespace.BAUDRATE)Enum.ToObject(typeof(ISerialProtocol1Namespace.BAUDRATE), outputs[0]);

            // we are finished
            return (baudRate);
        }

        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
         (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.GETBAUDRATE, HoiType.HoiMethodType.Status)]
        public ISerialProtocol1Namespace.BAUDRATE GetBaudRate(TimeSpan timeout)
        {
            //Declare local and preset object output
            ISerialProtocol1Namespace.BAUDRATE baudRate = (ISerialProtocol1Namespace.BAUDRATE)ISerialProtocol1Namespace.BAUDRATE.BAUDRATE_1200;

            // Validate mComLink and mAddress
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Create local variables for the method parameters and return values
            object[] inputs = new object[0];
            object[] outputs = null;

            // Call the SendAndReceive method using the given timeout.
            try
            {
                // The caller's timeout is truncated to whole milliseconds before sending.
                mComLink.SendAndReceive(mAddress, (byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
                    HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.GETBAUDRATE,
                     ref inputs, out outputs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }

            // Validate the outputs
            if (outputs.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast the returned objects to the appropriate type.

            baudRate = (ISerialProtocol1Namespace.BAUDRATE)Enum.ToObject(typeof(ISerialProtocol1Namespace.BAUDRATE), outputs[0]);

            // we are finished
            return (baudRate);
        }

        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
         (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.GETBAUDRATE, HoiType.HoiMethodType.Status)]
        public ISerialProtocol1Namespace.BAUDRATE GetBaudRate(out HoiResult warnings)
        {
            //Declare local and preset object output
            ISerialProtocol1Namespace.BAUDRATE baudRate = (ISerialProtocol1Namespace.BAUDRATE)ISerialProtocol1Namespace.BAUDRATE.BAUDRATE_1200;
            warnings = null;

            // Validate mComLink and mAddress
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Create local variables for the method parameters and return values
            object[] inputs = new object[0];
            object[] outputs = null;

            // Call the SendAndReceive method using standard timeout. (mSystemTimeout is set at startup)
            try
            {
                mComLink.SendAndReceive(mAddress, (byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
                HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.GETBAUDRATE,
                ref inputs, out outputs, out warnings, ML600System.mSystemTimeout);
                // Only a non-empty warning result is resolved, logged and handed back in resolved
                // form.
                if (warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }

            // Validate the outputs
            if (outputs.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast the returned objects to the appropriate type.
            baudRate = (ISerialProtocol1Namespace.BAUDRATE)Enum.ToObject(typeof(ISerialProtocol1Namespace.BAUDRATE), outputs[0]);

            // we are finished
            return (baudRate);
        }

        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
         (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.GETBAUDRATE, HoiType.HoiMethodType.Status)]
        public ISerialProtocol1Namespace.BAUDRATE GetBaudRate(TimeSpan timeout, out HoiResult warnings)
        {
            //Declare local and preset object output
            ISerialProtocol1Namespace.BAUDRATE baudRate = (ISerialProtocol1Namespace.BAUDRATE)ISerialProtocol1Namespace.BAUDRATE.BAUDRATE_1200;
            warnings = null;

            // Validate mComLink and mAddress
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Create local variables for the method parameters and return values
            object[] inputs = new object[0];
            object[] outputs = null;

            // Call the SendAndReceive method using the given timeout.
            try
            {
                mComLink.SendAndReceive(mAddress, (byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
                HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.GETBAUDRATE,
                ref inputs, out outputs, out warnings, (int)timeout.TotalMilliseconds);
                // Resolved warnings replace the raw ones, and each ';'-separated entry is logged
                // on its own line.
                if (warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }

            // Validate the outputs
            if (outputs.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast the returned objects to the appropriate type.
            baudRate = (ISerialProtocol1Namespace.BAUDRATE)Enum.ToObject(typeof(ISerialProtocol1Namespace.BAUDRATE), outputs[0]);

            // we are finished
            return (baudRate);
        }

        /// <summary>
        /// The baud rate is sent as its enum position, so the module must use the same member
        /// order.
        /// </summary>
        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
           (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.SETBAUDRATE, HoiType.HoiMethodType.Command)]
        public void SetBaudRate(ISerialProtocol1Namespace.BAUDRATE baudRate)
        {
            // Validate mComLink and mAddress
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Create local variables for the method parameters and return values
            object[] inputs = new object[1];
            object[] outputs = null;

            // Assign local input variables with actual method parameters
            inputs[0] = (ISerialProtocol1Namespace.BAUDRATE)baudRate;

            //Call the SendAndReceive method using standard timeout. (mSystemTimeout is set at startup)
            try
            {
                // Set writes the property and no reply values are read afterwards, so outputs are
                // not checked.
                mComLink.SendAndReceive(mAddress, (byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,

                   HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.SETBAUDRATE,
                   ref inputs, out outputs, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
           (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.SETBAUDRATE, HoiType.HoiMethodType.Command)]
        public void SetBaudRate(ISerialProtocol1Namespace.BAUDRATE baudRate, TimeSpan timeout)
        {
            // Validate mComLink and mAddress
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Create local variables for the method parameters and return values
            object[] inputs = new object[1];
            object[] outputs = null;

            // Assign local input variables with actual method parameters
            inputs[0] = (ISerialProtocol1Namespace.BAUDRATE)baudRate;

            //Call the SendAndReceive method using the given timeout.
            try
            {
                // The caller's timeout is truncated to whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,

                   HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.SETBAUDRATE,
                   ref inputs, out outputs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
           (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.SETBAUDRATE, HoiType.HoiMethodType.Command)]
        public void SetBaudRate(ISerialProtocol1Namespace.BAUDRATE baudRate, out HoiResult warnings)
        {
            //Preset object output
            warnings = null;

            // Validate mComLink and mAddress
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Create local variables for the method parameters and return values
            object[] inputs = new object[1];
            object[] outputs = null;

            // Assign local input variables with actual method parameters
            inputs[0] = (ISerialProtocol1Namespace.BAUDRATE)baudRate;

            //Call the SendAndReceive method using standard timeout. (mSystemTimeout is set at startup)
            try
            {
                mComLink.SendAndReceive(mAddress, (byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,

                   HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.SETBAUDRATE,
                   ref inputs, out outputs, out warnings, ML600System.mSystemTimeout);
                // Warnings are returned in resolved form and each entry is logged on its own line.
                if (warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
           (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.SETBAUDRATE, HoiType.HoiMethodType.Command)]
        public void SetBaudRate(ISerialProtocol1Namespace.BAUDRATE baudRate, TimeSpan timeout, out HoiResult warnings)
        {
            //Preset object output
            warnings = null;


            // Validate mComLink and mAddress
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Create local variables for the method parameters and return values
            object[] inputs = new object[1];
            object[] outputs = null;

            // Assign local input variables with actual method parameters
            inputs[0] = (ISerialProtocol1Namespace.BAUDRATE)baudRate;

            //Call the SendAndReceive method using the given timeout.
            try
            {
                // Same as the standard-timeout overload, with the caller's timeout truncated to
                // whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,

                   HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.SETBAUDRATE,
                   ref inputs, out outputs, out warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty warning result is resolved and logged.
                if (warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        #region "Not supported methods"
        // Not implemented or supported methods


        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
           (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.CREATEPUMPINSTANCE, HoiType.HoiMethodType.Command)]
        void ISerialProtocol1Namespace.ISerialProtocol1.CreatePumpInstance(UInt16 pumpIndex)
        {
            //Error HOI message has not been implemented
            throw new ComLinkException(new HoiResult(HcResult.GenericNotImplemented));
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an ISerialProtocol1 reference
        /// and is not part of the class's own public members.
        /// </summary>
        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
           (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.CREATEPUMPINSTANCE, HoiType.HoiMethodType.Command)]
        void ISerialProtocol1Namespace.ISerialProtocol1.CreatePumpInstance(UInt16 pumpIndex, TimeSpan timeout)
        {
            //Error HOI message has not been implemented
            throw new ComLinkException(new HoiResult(HcResult.GenericNotImplemented));
        }

        /// <summary>
        /// Throws before touching the link, so warnings is never assigned on return.
        /// </summary>
        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
           (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.CREATEPUMPINSTANCE, HoiType.HoiMethodType.Command)]
        void ISerialProtocol1Namespace.ISerialProtocol1.CreatePumpInstance(UInt16 pumpIndex, out HoiResult warnings)
        {
            //Error HOI message has not been implemented
            throw new ComLinkException(new HoiResult(HcResult.GenericNotImplemented));
        }

        /// <summary>
        /// Always throws the not-implemented error, whatever the index or timeout.
        /// </summary>
        [HoiType((byte)Peach.ObjectInterface.SerialProtocol1.CDispatch.ID.INTERFACE,
           (ushort)Peach.ObjectInterface.SerialProtocol1.CDispatch.MID.CREATEPUMPINSTANCE, HoiType.HoiMethodType.Command)]
        void ISerialProtocol1Namespace.ISerialProtocol1.CreatePumpInstance(UInt16 pumpIndex, TimeSpan timeout, out HoiResult warnings)
        {
            //Error HOI message has not been implemented
            throw new ComLinkException(new HoiResult(HcResult.GenericNotImplemented));
        }
        #endregion
    }
}
