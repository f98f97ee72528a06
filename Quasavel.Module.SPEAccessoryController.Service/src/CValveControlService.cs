/*
 * Sends request-reply commands to a device and unpacks each reply into typed out parameters for
 * COM-visible callers. Each call first checks that the ComLink and destination address are set,
 * then builds an object array of arguments and calls SendAndReceive from the system's address to
 * mDstAddress. Any ComLinkException is handed to the system's ResolveException. Every operation
 * comes as overloads that differ only in the timeout (the system default or a caller TimeSpan) and
 * in whether warnings are returned. The overloads that return warnings run them through the error
 * lookup and log them before handing them back.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace;

namespace Quasavel.SPEAccessoryController.Service
{
    /// <summary>
    /// The fixed GUID and the AutoDual class interface make this class's public members part of its
    /// COM contract. Early-bound COM clients depend on the GUID and on the member order staying as
    /// they are.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("2630CF09-F025-48CB-B2BC-B80E83E0A003")]
    public class CValveControlService: HoiServer, IValveControlService
    {
        
        /// <summary>
        /// The attribute's byte 1 and ushort 2 match the first and third numeric arguments passed
        /// to SendAndReceive below, so a change to one must be mirrored in the other. This overload
        /// uses the system timeout and returns warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetA2DSpecs(out float referenceVoltage, out uint resolution, out HoiResult warnings)
        {
          // The outputs are by-reference, so they are set first. If a check or the reply-size test
          // throws, the caller's variables are left at zero and null rather than at earlier
          // values.
          referenceVoltage = (float)0; resolution = (uint)0; warnings = null;

          // Both references come from the base class and must be set before any call; these checks
          // throw before anything is sent.
          if (mComLink == null)
            throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
          if (mDstAddress == null)
            throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));

          // Command 2 takes no arguments, so an empty array is sent. It is passed by ref, so
          // SendAndReceive may replace it.
          object[] sendData = new object[0];
          // Stays null until SendAndReceive assigns it with the reply's values in order.
          object[] outValues = null;
          try
          {
            // Waits for a reply up to the shared SystemTimeout; warnings receives any result the
            // reply reported.
            mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, 0, 2, ref sendData, out outValues, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
            // A null or empty result leaves warnings as returned, and nothing is resolved or
            // logged.
            if ((warnings != null) && (warnings.Count > 0))
            {
                // The exception is only a carrier and is never thrown here. Wrapping the result
                // lets ResolveError, which takes an exception, process it; the resolved HoiResult
                // then replaces the caller's warnings.
                ComLinkException exception = new ComLinkException(warnings);
                mErrorLookup.ResolveError(exception);
                warnings = exception.HoiResult;
                // Only a resolved result that still holds errors or warnings is logged, with each
                // ';' in the message turned into a line break.
                if ((exception.HoiResult.ErrorsExist) || (exception.HoiResult.WarningsExist))
                {
                    mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
              }
          }
           catch (ComLinkException e)
           {
              // What happens next depends on ResolveException; if it returns instead of throwing,
              // execution continues to the reply-size check below.
              mSPEAccessoryControllerSystem.ResolveException(e);
           }
            // A reply with a different number of values is reported as ComLinkSizeOfReturnParametersNotValid before any
            // cast is made, so a short reply cannot end in an index error.
            if (outValues.Length != 2)
                throw(new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
            // These are unboxing casts, so each reply value must be boxed as exactly float and
            // uint. A value of any other type throws InvalidCastException even where a numeric
            // conversion would exist.
            referenceVoltage = (float)outValues[0];
            resolution = (uint)outValues[1];
          }

    
        /// <summary>
        /// Same command without warnings: this uses the SendAndReceive overload that takes no
        /// warnings argument, with the system timeout.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetA2DSpecs(out float referenceVoltage, out uint resolution)
        {
          // Defaults are set up front for the same reason as in the first overload.
          referenceVoltage = (float)0; resolution = (uint)0; 

          if (mComLink == null)
            throw(new InvalidOperationException("A reference to a ComLink instance has not been set."));
          if (mDstAddress == null)
            throw(new InvalidOperationException("A reference to a HARP address instance has not been set."));

          object[] sendData = new object[0];
          object[] outValues = null;
          try
          {
            mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, 0, 2, ref sendData, out outValues, mSPEAccessoryControllerSystem.SystemTimeout);
          }
          catch(ComLinkException e)
          {
            mSPEAccessoryControllerSystem.ResolveException(e);
          }
            // Two values are required, reference voltage then resolution; anything else throws
            // before a cast.
            if (outValues.Length != 2)
                throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
            referenceVoltage = (float)outValues[0];
            resolution = (uint)outValues[1];
        }


        /// <summary>
        /// Same command with a caller-chosen timeout and no warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetA2DSpecs(out float referenceVoltage, out uint resolution, System.TimeSpan timeout)
        {
          referenceVoltage = (float)0; resolution = (uint)0; 

          if (mComLink == null)
            throw(new InvalidOperationException("A reference to a ComLink instance has not been set."));
          if (mDstAddress == null)
            throw(new InvalidOperationException("A reference to a HARP address instance has not been set."));

          object[] sendData = new object[0];
          object[] outValues = null;
          try
          {
            // The TimeSpan is truncated to whole milliseconds: 1.5 seconds becomes 1500, and 2.7
            // milliseconds becomes 2.
            mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, 0, 2, ref sendData, out outValues, (int)timeout.TotalMilliseconds);
          }
          catch(ComLinkException e)
          {
            mSPEAccessoryControllerSystem.ResolveException(e);
          }
            if (outValues.Length != 2)
                throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
            referenceVoltage = (float)outValues[0];
            resolution = (uint)outValues[1];
        }

        /// <summary>
        /// Combines the caller timeout with warning reporting; otherwise it matches the first
        /// overload.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetA2DSpecs(out float referenceVoltage, out uint resolution, System.TimeSpan timeout, out HoiResult warnings)
        {
          referenceVoltage = (float)0; resolution = (uint)0; warnings = null;

          if (mComLink == null)
            throw(new InvalidOperationException("A reference to a ComLink instance has not been set."));
          if (mDstAddress == null)
            throw(new InvalidOperationException("A reference to a HARP address instance has not been set."));

          object[] sendData = new object[0];
          object[] outValues = null;
          try
          {
            // The timeout conversion matches the previous overload, and the warnings handling
            // below matches the first.
            mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, 0, 2, ref sendData, out outValues, out warnings, (int)timeout.TotalMilliseconds);
            if ((warnings != null) && (warnings.Count > 0))
            {
                ComLinkException exception = new ComLinkException(warnings);
                mErrorLookup.ResolveError(exception);
                warnings = exception.HoiResult;
                if ((exception.HoiResult.ErrorsExist) || (exception.HoiResult.WarningsExist))
                {
                    mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
            }
          }
          catch(ComLinkException e)
          {
            mSPEAccessoryControllerSystem.ResolveException(e);
          }
            if (outValues.Length != 2)
                throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
            referenceVoltage = (float)outValues[0];
            resolution = (uint)outValues[1];
        }

        /// <summary>
        /// Command 3 takes the voltage to read as its one argument and returns five values. This
        /// overload uses the system timeout and returns warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetVoltage(Voltages voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance, out HoiResult warnings)
        {
          rawData = (ushort)0; actualVoltage = (float)0; minimum = (float)0; maximum = (float)0; inTolerance = false; warnings = null;

          if (mComLink == null)
            throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
          if (mDstAddress == null)
            throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));

          object[] outValues = null;
          object[] sendData = new object[1];
          // The selected voltage is sent as whatever Utils.ConvertVoltagesToEnumValue returns for
          // it.
          sendData[0] = Utils.ConvertVoltagesToEnumValue(voltage);
          try
          {
            // Same request path as GetA2DSpecs, with command number 3 matching the attribute.
            mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, 0, 3, ref sendData, out outValues, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
            if ((warnings != null) && (warnings.Count > 0))
            {
                ComLinkException exception = new ComLinkException(warnings);
                mErrorLookup.ResolveError(exception);
                warnings = exception.HoiResult;
                if ((exception.HoiResult.ErrorsExist) || (exception.HoiResult.WarningsExist))
                {
                    mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
              }
          }
           catch (ComLinkException e)
           {
              mSPEAccessoryControllerSystem.ResolveException(e);
           }
            // Exactly five values are required; anything else throws ComLinkSizeOfReturnParametersNotValid and the
            // outputs keep their zero and false defaults.
            if (outValues.Length != 5)
                throw(new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
            // The reply order is fixed: raw reading as ushort, actual voltage, minimum, maximum,
            // then the in-tolerance flag. Each value is unboxed, so its boxed type must match
            // exactly.
            rawData = (ushort)outValues[0];
            actualVoltage = (float)outValues[1];
            minimum = (float)outValues[2];
            maximum = (float)outValues[3];
            inTolerance = (bool)outValues[4];
          }


        /// <summary>
        /// Overload without warnings, using the system timeout.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetVoltage(Voltages voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance)
        {
          rawData = (ushort)0; actualVoltage = (float)0; minimum = (float)0; maximum = (float)0; inTolerance = false; 

          if (mComLink == null)
            throw(new InvalidOperationException("A reference to a ComLink instance has not been set."));
          if (mDstAddress == null)
            throw(new InvalidOperationException("A reference to a HARP address instance has not been set."));

          object[] outValues = null;
          object[] sendData = new object[1];
          // The argument array is built before the try, so a failure in the conversion propagates
          // as-is rather than through ResolveException.
          sendData[0] = Utils.ConvertVoltagesToEnumValue(voltage);
          try
          {
            mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, 0, 3, ref sendData, out outValues, mSPEAccessoryControllerSystem.SystemTimeout);
          }
          catch(ComLinkException e)
          {
            mSPEAccessoryControllerSystem.ResolveException(e);
          }
            if (outValues.Length != 5)
                throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
            rawData = (ushort)outValues[0];
            actualVoltage = (float)outValues[1];
            minimum = (float)outValues[2];
            maximum = (float)outValues[3];
            inTolerance = (bool)outValues[4];
        }


        /// <summary>
        /// Overload with a caller timeout, truncated to whole milliseconds, and no warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetVoltage(Voltages voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance, System.TimeSpan timeout)
        {
          rawData = (ushort)0; actualVoltage = (float)0; minimum = (float)0; maximum = (float)0; inTolerance = false; 

          if (mComLink == null)
            throw(new InvalidOperationException("A reference to a ComLink instance has not been set."));
          if (mDstAddress == null)
            throw(new InvalidOperationException("A reference to a HARP address instance has not been set."));

          object[] outValues = null;
          object[] sendData = new object[1];
          sendData[0] = Utils.ConvertVoltagesToEnumValue(voltage);
          try
          {
            mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, 0, 3, ref sendData, out outValues, (int)timeout.TotalMilliseconds);
          }
          catch(ComLinkException e)
          {
            mSPEAccessoryControllerSystem.ResolveException(e);
          }
            if (outValues.Length != 5)
                throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
            rawData = (ushort)outValues[0];
            actualVoltage = (float)outValues[1];
            minimum = (float)outValues[2];
            maximum = (float)outValues[3];
            inTolerance = (bool)outValues[4];
        }

        /// <summary>
        /// Overload with both a caller timeout and warning reporting.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetVoltage(Voltages voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance, System.TimeSpan timeout, out HoiResult warnings)
        {
          rawData = (ushort)0; actualVoltage = (float)0; minimum = (float)0; maximum = (float)0; inTolerance = false; warnings = null;

          if (mComLink == null)
            throw(new InvalidOperationException("A reference to a ComLink instance has not been set."));
          if (mDstAddress == null)
            throw(new InvalidOperationException("A reference to a HARP address instance has not been set."));

          object[] outValues = null;
          object[] sendData = new object[1];
          sendData[0] = Utils.ConvertVoltagesToEnumValue(voltage);
          try
          {
            mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, 0, 3, ref sendData, out outValues, out warnings, (int)timeout.TotalMilliseconds);
            if ((warnings != null) && (warnings.Count > 0))
            {
                ComLinkException exception = new ComLinkException(warnings);
                mErrorLookup.ResolveError(exception);
                warnings = exception.HoiResult;
                if ((exception.HoiResult.ErrorsExist) || (exception.HoiResult.WarningsExist))
                {
                    mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
            }
          }
          catch(ComLinkException e)
          {
            mSPEAccessoryControllerSystem.ResolveException(e);
          }
            if (outValues.Length != 5)
                throw (new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));
            rawData = (ushort)outValues[0];
            actualVoltage = (float)outValues[1];
            minimum = (float)outValues[2];
            maximum = (float)outValues[3];
            inTolerance = (bool)outValues[4];
        }

        /// <summary>
        /// Backed by command 1 rather than a field, so each read sends a request and waits up to
        /// SystemTimeout. The DebuggerBrowsable setting keeps debugger windows from calling the
        /// getter and sending a request just to display it.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte HardwareRevision  
        {
            get
            {
              byte propertyValue = 0;
              if (mComLink == null)
                throw(new InvalidOperationException("A reference to a ComLink instance has not been set."));
              if (mDstAddress == null)
                throw(new InvalidOperationException("A reference to a HARP address instance has not been set."));

              // Initialize parameters For Send And Receive 
              object[] sendData = new object[0];
                object[] receiveData = null;

              try
              {
                // Perform command/response
                mComLink.SendAndReceive(
                  mSPEAccessoryControllerSystem.Address, 
                  mDstAddress, // To 
                  (byte)1, 
                  (byte)0, 
                  (ushort)1, 
                  ref sendData, 
                  out receiveData, 
                  mSPEAccessoryControllerSystem.SystemTimeout);
            }
              catch(ComLinkException e)
              {
                mSPEAccessoryControllerSystem.ResolveException(e);
              }

              // Exactly one value is expected; any other count throws
              // ComLinkSizeOfReturnParametersNotValid.
              if(receiveData.Length !=1)
                throw(new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)));

              #pragma warning disable 0675
                  // Unboxing: the reply value must be a boxed byte, and any other type, including
                  // int, throws InvalidCastException.
                  propertyValue = (byte)receiveData[0];
              #pragma warning restore 0675

                return propertyValue;

            }
        }

        /// <summary>
        /// Command 4 sends nothing and discards its reply, so success shows only as the absence of
        /// an exception. This overload uses the system timeout and returns no warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        public void CheckVoltages()
        {
          if (mComLink == null)
            throw (new InvalidOperationException("A reference to a ComLink instance has not been set."));
          if (mDstAddress == null)
            throw (new InvalidOperationException("A reference to a HARP address instance has not been set."));

          object[] sendData = new object[0];
          object[] outValues = null;
          try
          {
            // outValues is received but never read, so no reply-size check applies to this
            // command.
            mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, 0, 4, ref sendData, out outValues, mSPEAccessoryControllerSystem.SystemTimeout);

          }
           catch (ComLinkException e)
           {
              mSPEAccessoryControllerSystem.ResolveException(e);
           }
          }


        /// <summary>
        /// Caller timeout, truncated to whole milliseconds, and no warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        public void CheckVoltages(System.TimeSpan timeout)
        {
          if (mComLink == null)
            throw(new InvalidOperationException("A reference to a ComLink instance has not been set."));
          if (mDstAddress == null)
            throw(new InvalidOperationException("A reference to a HARP address instance has not been set."));

          object[] sendData = new object[0];
          object[] outValues = null;
          try
          {
            mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, 0, 4, ref sendData, out outValues, (int)timeout.TotalMilliseconds);

          }
          catch(ComLinkException e)
          {
            mSPEAccessoryControllerSystem.ResolveException(e);
          }
        }


        /// <summary>
        /// System timeout with warnings; warnings stays null when the reply reports none.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        public void CheckVoltages(out HoiResult warnings)
        {
          warnings = null;

          if (mComLink == null)
            throw(new InvalidOperationException("A reference to a ComLink instance has not been set."));
          if (mDstAddress == null)
            throw(new InvalidOperationException("A reference to a HARP address instance has not been set."));

          object[] sendData = new object[0];
          object[] outValues = null;
          try
          {
            mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, 0, 4, ref sendData, out outValues, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
            if ((warnings != null) && (warnings.Count > 0))
            {
                ComLinkException exception = new ComLinkException(warnings);
                mErrorLookup.ResolveError(exception);
                // The caller receives the resolved result, which may differ from the one
                // SendAndReceive returned.
                warnings = exception.HoiResult;
                if ((exception.HoiResult.ErrorsExist) || (exception.HoiResult.WarningsExist))
                {
                    mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
              }
          }
           catch (ComLinkException e)
           {
              mSPEAccessoryControllerSystem.ResolveException(e);
           }
          }

        /// <summary>
        /// Caller timeout with warnings; the warning handling matches the other warnings overloads.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        public void CheckVoltages(System.TimeSpan timeout, out HoiResult warnings)
        {
          warnings = null;

          if (mComLink == null)
            throw(new InvalidOperationException("A reference to a ComLink instance has not been set."));
          if (mDstAddress == null)
            throw(new InvalidOperationException("A reference to a HARP address instance has not been set."));

          object[] sendData = new object[0];
          object[] outValues = null;
          try
          {
            mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, 0, 4, ref sendData, out outValues, out warnings, (int)timeout.TotalMilliseconds);
            if ((warnings != null) && (warnings.Count > 0))
            {
                ComLinkException exception = new ComLinkException(warnings);
                mErrorLookup.ResolveError(exception);
                warnings = exception.HoiResult;
                if ((exception.HoiResult.ErrorsExist) || (exception.HoiResult.WarningsExist))
                {
                    mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
              }
          }
           catch (ComLinkException e)
           {
              mSPEAccessoryControllerSystem.ResolveException(e);
           }
        }


         // functions
         internal CValveControlService(SPEAccessoryControllerSystem sPEAccessoryControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
         {
        
         }
    }
}
