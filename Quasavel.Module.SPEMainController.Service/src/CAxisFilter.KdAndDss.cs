/*
 * Forwards axis-filter settings to a remote device over a ComLink and reads them back. GetKi,
 * GetKd and GetDSS send an empty status request and unbox exactly one returned value. SetKd and
 * SetDSS send a command request carrying one value and ignore the reply. Each operation has up to
 * four overloads that differ only in the timeout (the system default, or a caller TimeSpan in
 * whole milliseconds) and in whether device warnings are translated, logged and handed back. All
 * of them use mComLink, mDstAddress and mSPEMainControllerSystem, and the warning overloads also
 * use mErrorLookup. The two link fields are checked before anything is sent, and every
 * ComLinkException from the exchange goes to the system's ResolveException.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using HoiTypeAttribute = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute;

namespace Quasavel.SPEMainController.Service
{
   #region CAxisFilter

   /// <summary>Definition of the AxisFilter Hoi Server</summary>
   public partial class CAxisFilter : HoiServer, IFILTERNamespace.IFILTER
   {
      /// <method>
      /// <name>GetKi</name>
      /// <summery>Return the Ki variable for this axis filter configuration.</summery>
      /// <return>
      /// <arg>
      /// <data type="uint">Ki</data>
      /// <summery>Integral term.</summery>
      /// </arg>
      /// </return>
      /// </method>
      [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
      public UInt32 GetKi()
      {
         // Reads the integral term with the system default timeout. The steps are the same in
         // every getter here: guard the two link fields, send an empty status request for method
         // 10, hand a ComLinkException to ResolveException, then demand a single value and unbox
         // it.
         UInt32 ki = 0;

         // The ComLink is checked before the destination address, so when both are unset the
         // exception names the ComLink.
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         // A status request carries no arguments. The array is still passed by ref because
         // SendAndReceive takes it that way, and it is not read again afterwards.
         object[] request = { };
         object[] response = null;

         try
         {
            // The source is the system's own address and the destination is mDstAddress. The 1 and
            // the 10 repeat the two numbers in this method's HoiType attribute, and SystemTimeout
            // supplies the wait.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref request, out response, mSPEMainControllerSystem.SystemTimeout);
         }
         catch (ComLinkException ex)
         {
            // Only ComLinkException is caught here; any other exception type from SendAndReceive
            // propagates to the caller unchanged.
            mSPEMainControllerSystem.ResolveException(ex);
         }

         // Exactly one returned value is accepted. Zero values or more than one value are reported
         // as ComLinkException with ComLinkSizeOfReturnParametersNotValid instead of being partly read.
         if (response.Length != 1)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         // This is an unboxing cast, so the element must be a boxed UInt32. A boxed int or any
         // other boxed type throws InvalidCastException, even when the number would fit.
         ki = (UInt32)response[0];

         return ki;
      }

      /// <method>
      /// <name>GetKi</name>
      /// <param>
      /// <arg>
      /// <data type="time">timeout</data>
      /// <summery>Timeout value in ms!</summery>
      /// </arg>
      /// <return>
      /// <arg>
      /// <data type="uint">Ki</data>
      /// <summery>Integral term.</summery>
      /// </arg>
      /// </return>
      /// </method>
      [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
      public UInt32 GetKi(TimeSpan timeout)
      {
         // The exchange is the same as in GetKi(), except that the caller chooses how long to
         // wait.
         UInt32 ki = 0;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { };
         object[] response = null;

         try
         {
            // The TimeSpan is cast to whole milliseconds and any fraction is dropped: 2.5 seconds
            // is sent as 2500, and 0.9 ms is sent as 0.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref request, out response, (int)timeout.TotalMilliseconds);
         }
         catch (ComLinkException ex)
         {
            mSPEMainControllerSystem.ResolveException(ex);
         }

         // As in the other GetKi overloads, any count other than one is refused before the value
         // is unboxed.
         if (response.Length != 1)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         ki = (UInt32)response[0];

         return ki;
      }

      /// <method>
      /// <name>GetKi</name>
      /// <param>
      /// <arg>
      /// <data type="status">warnings</data>
      /// </arg>
      /// </param>
      /// <return>
      /// <arg>
      /// <data type="uint">Ki</data>
      /// <summery>Integral term.</summery>
      /// </arg>
      /// </return>
      /// </method>
      [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
      public UInt32 GetKi(out HoiResult warnings)
      {
         // This variant also hands back the device's warnings, with readable text filled in and
         // written to the link's log.
         UInt32 ki = 0;
         // The compiler needs this assignment. If SendAndReceive throws and the catch returns
         // normally, warnings would otherwise be unassigned when the method ends.
         warnings = null;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { };
         object[] response = null;

         try
         {
            // This SendAndReceive overload also fills warnings from the reply. The response still
            // goes through the length check afterwards.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref request, out response, out warnings, mSPEMainControllerSystem.SystemTimeout);
            // Only a non-null result with at least one entry is translated. A null or empty result
            // goes back to the caller exactly as SendAndReceive gave it.
            if (warnings != null && warnings.Count > 0)
            {
               // The exception object only carries the result to ResolveError and supplies the
               // Message. It is never thrown, so warnings do not stop the read.
               ComLinkException warningEx = new ComLinkException(warnings);

               // Get the error strings from the Error lookup file.
               mErrorLookup.ResolveError(warningEx);
               // The caller receives the HoiResult held by the exception after ResolveError has
               // run on it.
               warnings = warningEx.HoiResult;

               // Logging happens only when the result holds errors or warnings. Entries that are
               // neither are still returned through the out parameter but are not logged.
               if (warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
               {
                  // Semicolons in the message become line breaks, so a message "A;B" is logged as
                  // the two lines "A" and "B".
                  mComLink.InsertLogEntry(warningEx.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException ex)
         {
            // The warning handling sits inside the try, so a ComLinkException raised while
            // translating or logging ends up here as well.
            mSPEMainControllerSystem.ResolveException(ex);
         }

         if (response.Length != 1)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         // This unboxing cast needs a boxed UInt32, as in the other overloads.
         ki = (UInt32)response[0];

         return ki;
      }

      /// <method>
      /// <name>GetKi</name>
      /// <param>
      /// <arg>
      /// <data type="time">timeout</data>
      /// <summery>Timeout value in ms!</summery>
      /// </arg>
      /// <arg>
      /// <data type="status">warnings</data>
      /// </arg>
      /// </param>
      /// <return>
      /// <arg>
      /// <data type="uint">Ki</data>
      /// <summery>Integral term.</summery>
      /// </arg>
      /// </return>
      /// </method>
      [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
      public UInt32 GetKi(TimeSpan timeout, out HoiResult warnings)
      {
         // This overload combines a caller-chosen timeout with warning translation. Otherwise it
         // matches GetKi(out HoiResult) step for step.
         UInt32 ki = 0;
         warnings = null;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { };
         object[] response = null;

         try
         {
            // The timeout is truncated to whole milliseconds, so TimeSpan.FromSeconds(1) is sent
            // as 1000.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref request, out response, out warnings, (int)timeout.TotalMilliseconds);
            // A null or empty warnings result skips the translation and logging below.
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException warningEx = new ComLinkException(warnings);

               // Get the error strings from the Error lookup file.
               mErrorLookup.ResolveError(warningEx);
               warnings = warningEx.HoiResult;

               if (warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
               {
                  // The log text has each semicolon replaced by a line break.
                  mComLink.InsertLogEntry(warningEx.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException ex)
         {
            // This also catches a ComLinkException raised by ResolveError or InsertLogEntry,
            // because both run inside the try.
            mSPEMainControllerSystem.ResolveException(ex);
         }

         if (response.Length != 1)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         // The single returned element must be a boxed UInt32, or the cast throws
         // InvalidCastException.
         ki = (UInt32)response[0];

         return ki;
      }

      /// <method>
      /// <name>SetKd</name>
      /// <param>
      /// <arg>
      /// <data type="uint">Kd</data>
      /// <summery>Derivative term.</summery>
      /// </arg>
      /// </param>
      /// </method>
      [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetKd(UInt32 kd)
      {
         // Writes the derivative term with a command request for method 11 that carries kd. Unlike
         // the getters, the reply is neither length-checked nor read, so the call is complete as
         // soon as the exchange returns.
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         // kd is boxed as a UInt32 and is the command's only argument.
         object[] request = { kd };
         object[] response = null;

         try
         {
            // CommandRequest with 11 matches the HoiType(1, 11) attribute above. The response
            // array is filled but never used.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref request, out response, mSPEMainControllerSystem.SystemTimeout);
         }
         catch (ComLinkException ex)
         {
            // No check on the reply follows, so once ResolveException returns, the method returns
            // too.
            mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <method>
      /// <name>SetKd</name>
      /// <param>
      /// <arg>
      /// <data type="uint">Kd</data>
      /// <summery>Derivative term.</summery>
      /// </arg>
      /// <arg>
      /// <data type="time">timeout</data>
      /// <summery>Timeout value in ms!</summery>
      /// </arg>
      /// </param>
      /// </method>
      [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetKd(UInt32 kd, TimeSpan timeout)
      {
         // This is SetKd with the wait taken from the caller instead of SystemTimeout.
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { kd };
         object[] response = null;

         try
         {
            // Fractional milliseconds are dropped by the cast. A negative TimeSpan gives a
            // negative count, which is passed on as it is.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref request, out response, (int)timeout.TotalMilliseconds);
         }
         catch (ComLinkException ex)
         {
            mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <method>
      /// <name>SetKd</name>
      /// <param>
      /// <arg>
      /// <data type="uint">Kd</data>
      /// <summery>Derivative term.</summery>
      /// </arg>
      /// <arg>
      /// <data type="status">warnings</data>
      /// </arg>
      /// </param>
      /// </method>
      [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetKd(UInt32 kd, out HoiResult warnings)
      {
         // This assignment keeps the out parameter definitely assigned on the path where the catch
         // block returns normally.
         warnings = null;
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { kd };
         object[] response = null;

         try
         {
            // Warnings arrive through the out argument even though the command returns no value.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref request, out response, out warnings, mSPEMainControllerSystem.SystemTimeout);
            // Warnings are translated only when the device reported at least one entry.
            if (warnings != null && warnings.Count > 0)
            {
               // This exception is never thrown. It only lets ResolveError fill in text and gives
               // a Message to log.
               ComLinkException warningEx = new ComLinkException(warnings);

               // Get the error strings from the Error lookup file.
               mErrorLookup.ResolveError(warningEx);
               warnings = warningEx.HoiResult;

               if (warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
               {
                  // Each semicolon becomes a new log line.
                  mComLink.InsertLogEntry(warningEx.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException ex)
         {
            // A failed write is left entirely to ResolveException. Nothing is checked or returned
            // after it.
            mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <method>
      /// <name>SetKd</name>
      /// <param>
      /// <arg>
      /// <data type="uint">Kd</data>
      /// <summery>Derivative term.</summery>
      /// </arg>
      /// <arg>
      /// <data type="time">timeout</data>
      /// <summery>Timeout value in ms!</summery>
      /// </arg>
      /// <arg>
      /// <data type="status">warnings</data>
      /// </arg>
      /// </param>
      /// </method>
      [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetKd(UInt32 kd, TimeSpan timeout, out HoiResult warnings)
      {
         // This is SetKd with both a caller timeout and warning translation.
         warnings = null;
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { kd };
         object[] response = null;

         try
         {
            // The cast truncates the TimeSpan: 750.6 ms becomes 750.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref request, out response, out warnings, (int)timeout.TotalMilliseconds);
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException warningEx = new ComLinkException(warnings);

               // Get the error strings from the Error lookup file.
               mErrorLookup.ResolveError(warningEx);
               warnings = warningEx.HoiResult;

               // Only a result containing errors or warnings reaches the log.
               if (warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
               {
                  mComLink.InsertLogEntry(warningEx.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException ex)
         {
            // Any ComLinkException from the send, the lookup or the logging is handed to
            // ResolveException.
            mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <method>
      /// <name>GetKd</name>
      /// <summery>Return the Kd variable for this axis filter configuration.</summery>
      /// <return>
      /// <arg>
      /// <data type="uint">Kd</data>
      /// <summery>Derivative term.</summery>
      /// </arg>
      /// </return>
      /// </method>
      [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Status)]
      public UInt32 GetKd()
      {
         // Reads the derivative term through status method 12. The steps are the same as in
         // GetKi(); only the method number differs.
         UInt32 kd = 0;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { };
         object[] response = null;

         try
         {
            // The 12 matches this method's HoiType attribute and is the only difference from the
            // GetKi request.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref request, out response, mSPEMainControllerSystem.SystemTimeout);
         }
         catch (ComLinkException ex)
         {
            mSPEMainControllerSystem.ResolveException(ex);
         }

         // Exactly one value is accepted before the unboxing below.
         if (response.Length != 1)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         // The element must be a boxed UInt32, or the cast throws InvalidCastException.
         kd = (UInt32)response[0];

         return kd;
      }

      /// <method>
      /// <name>GetKd</name>
      /// <param>
      /// <arg>
      /// <data type="time">timeout</data>
      /// <summery>Timeout value in ms</summery>
      /// </arg>
      /// <return>
      /// <arg>
      /// <data type="uint">Kd</data>
      /// <summery>Derivative term.</summery>
      /// </arg>
      /// </return>
      /// </method>
      [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Status)]
      public UInt32 GetKd(TimeSpan timeout)
      {
         // This GetKd overload takes its wait from the caller.
         UInt32 kd = 0;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { };
         object[] response = null;

         try
         {
            // A TimeSpan of 3 seconds is sent as 3000 ms. Any sub-millisecond part is lost.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref request, out response, (int)timeout.TotalMilliseconds);
         }
         catch (ComLinkException ex)
         {
            mSPEMainControllerSystem.ResolveException(ex);
         }

         if (response.Length != 1)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         // Unboxing requires the element to be a UInt32 exactly.
         kd = (UInt32)response[0];

         return kd;
      }

      /// <method>
      /// <name>GetKd</name>
      /// <summery>Return the Kd variable for this axis filter configuration.</summery>
      /// <param>
      /// <arg>
      /// <data type="status">warnings</data>
      /// </arg>
      /// </param>
      /// <return>
      /// <arg>
      /// <data type="uint">Kd</data>
      /// <summery>Derivative term.</summery>
      /// </arg>
      /// </return>
      /// </method>
      [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Status)]
      public UInt32 GetKd(out HoiResult warnings)
      {
         // This GetKd overload hands back translated warnings and otherwise follows GetKd().
         UInt32 kd = 0;
         warnings = null;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { };
         object[] response = null;

         try
         {
            // The reply's warnings are written into the caller's out argument directly.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref request, out response, out warnings, mSPEMainControllerSystem.SystemTimeout);
            // A null or empty result is returned untranslated.
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException warningEx = new ComLinkException(warnings);

               // Get the error strings from the Error lookup file.
               mErrorLookup.ResolveError(warningEx);
               // The translated result replaces the raw one before it reaches the caller.
               warnings = warningEx.HoiResult;

               if (warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
               {
                  // Semicolon-separated parts of the message are logged on separate lines.
                  mComLink.InsertLogEntry(warningEx.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException ex)
         {
            // This also receives a ComLinkException raised during the warning handling inside the
            // try.
            mSPEMainControllerSystem.ResolveException(ex);
         }

         // The warnings are already translated and logged at this point, even when the length
         // check fails with ComLinkSizeOfReturnParametersNotValid.
         if (response.Length != 1)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         // The single element must be a boxed UInt32.
         kd = (UInt32)response[0];

         return kd;
      }

      /// <method>
      /// <name>GetKd</name>
      /// <summery>Return the Kd variable for this axis filter configuration.</summery>
      /// <param>
      /// <arg>
      /// <data type="time">timeout</data>
      /// <summery>Timeout value in ms!</summery>
      /// </arg>
      /// <arg>
      /// <data type="status">warnings</data>
      /// </arg>
      /// </param>
      /// <return>
      /// <arg>
      /// <data type="uint">Kd</data>
      /// <summery>Derivative term.</summery>
      /// </arg>
      /// </return>
      /// </method>
      [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Status)]
      public UInt32 GetKd(TimeSpan timeout, out HoiResult warnings)
      {
         // This overload uses a caller timeout together with warning translation for status method
         // 12.
         UInt32 kd = 0;
         warnings = null;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { };
         object[] response = null;

         try
         {
            // The wait is the TimeSpan truncated to whole milliseconds.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref request, out response, out warnings, (int)timeout.TotalMilliseconds);
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException warningEx = new ComLinkException(warnings);

               // Get the error strings from the Error lookup file.
               mErrorLookup.ResolveError(warningEx);
               // The caller gets the HoiResult after ResolveError has processed it.
               warnings = warningEx.HoiResult;

               if (warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
               {
                  // Semicolons are turned into line breaks before the entry is logged.
                  mComLink.InsertLogEntry(warningEx.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException ex)
         {
            mSPEMainControllerSystem.ResolveException(ex);
         }

         // Any count other than one throws ComLinkSizeOfReturnParametersNotValid, even though the
         // warnings have already been handled.
         if (response.Length != 1)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         // This unboxing cast accepts only a boxed UInt32.
         kd = (UInt32)response[0];

         return kd;
      }

      /// <method>
      /// <name>SetDSS</name>
      /// <param>
      /// <arg>
      /// <data type="byte">DSS</data>
      /// <size>1</size>
      /// <summery>Derivative time sampling variable</summery>
      /// </arg>
      /// </param>
      /// </method>
      [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetDSS(byte dSS)
      {
         // Writes the derivative sampling value as a single byte through command method 13. As
         // with SetKd, the reply is ignored.
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         // dSS is boxed as a byte, so the argument keeps its one-byte type instead of being
         // widened.
         object[] request = { dSS };
         object[] response = null;

         try
         {
            // CommandRequest with 13 matches the HoiType(1, 13) attribute.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref request, out response, mSPEMainControllerSystem.SystemTimeout);
         }
         catch (ComLinkException ex)
         {
            // After ResolveException returns, the method ends without looking at the response.
            mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <method>
      /// <name>SetDSS</name>
      /// <param>
      /// <arg>
      /// <data type="byte">DSS</data>
      /// <size>1</size>
      /// <summery>Derivative time sampling variable</summery>
      /// </arg>
      /// <arg>
      /// <data type="time">timeout</data>
      /// <summery>Timeout value in ms</summery>
      /// </arg>
      /// </param>
      /// </method>
      [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetDSS(byte dSS, TimeSpan timeout)
      {
         // This is SetDSS with the wait chosen by the caller.
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { dSS };
         object[] response = null;

         try
         {
            // Fractional milliseconds are truncated: 10.9 ms is sent as 10.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref request, out response, (int)timeout.TotalMilliseconds);
         }
         catch (ComLinkException ex)
         {
            mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <method>
      /// <name>SetDSS</name>
      /// <param>
      /// <arg>
      /// <data type="byte">DSS</data>
      /// <size>1</size>
      /// <summery>Derivative time sampling variable</summery>
      /// </arg>
      /// <arg>
      /// <data type="status">warnings</data>
      /// </arg>
      /// </param>
      /// </method>
      [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetDSS(byte dSS, out HoiResult warnings)
      {
         // Assigned up front so that warnings is definitely assigned when the catch path returns.
         warnings = null;
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { dSS };
         object[] response = null;

         try
         {
            // The byte argument and the warnings out parameter go through the same call.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref request, out response, out warnings, mSPEMainControllerSystem.SystemTimeout);
            // Translation runs only when the result has at least one entry.
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException warningEx = new ComLinkException(warnings);

               // Get the error strings from the Error lookup file.
               mErrorLookup.ResolveError(warningEx);
               // The caller receives the looked-up result, not the raw one.
               warnings = warningEx.HoiResult;

               if (warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
               {
                  // Each semicolon in the message starts a new log line.
                  mComLink.InsertLogEntry(warningEx.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException ex)
         {
            // A ComLinkException from the send or from the warning handling ends here.
            mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <method>
      /// <name>SetDSS</name>
      /// <param>
      /// <arg>
      /// <data type="byte">DSS</data>
      /// <size>1</size>
      /// <summery>Derivative time sampling variable</summery>
      /// </arg>
      /// <arg>
      /// <data type="time">timeout</data>
      /// <summery>Timeout value in ms!</summery>
      /// </arg>
      /// <arg>
      /// <data type="status">warnings</data>
      /// </arg>
      /// </param>
      /// </method>
      [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetDSS(byte dSS, TimeSpan timeout, out HoiResult warnings)
      {
         // This is SetDSS with both a caller timeout and warning translation.
         warnings = null;
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { dSS };
         object[] response = null;

         try
         {
            // The timeout is cast to whole milliseconds before it is sent.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref request, out response, out warnings, (int)timeout.TotalMilliseconds);
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException warningEx = new ComLinkException(warnings);

               // Get the error strings from the Error lookup file.
               mErrorLookup.ResolveError(warningEx);
               warnings = warningEx.HoiResult;

               if (warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
               {
                  // Only results holding errors or warnings are logged, with semicolons turned
                  // into line breaks.
                  mComLink.InsertLogEntry(warningEx.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException ex)
         {
            // Nothing runs after this, so the reply's contents never affect the result.
            mSPEMainControllerSystem.ResolveException(ex);
         }
      }


      /// <method>
      /// <name>GetDSS</name>
      /// <summery>Return the DSS variable for this axis filter configuration.</summery>
      /// <return>
      /// <arg>
      /// <data type="byte">DSS</data>
      /// <size>1</size>
      /// <summery>Derivative time sampling variable</summery>
      /// </arg>
      /// </return>
      /// </method>
      [HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Status)]
      public byte GetDSS()
      {
         // Reads the sampling value back through status method 14. Only the default-timeout and
         // caller-timeout overloads exist, and neither returns warnings.
         byte dss = 0;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { };
         object[] response = null;

         try
         {
            // The 14 matches this method's HoiType attribute; otherwise the call is the same as in
            // the other getters.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref request, out response, mSPEMainControllerSystem.SystemTimeout);
         }
         catch (ComLinkException ex)
         {
            // Only ComLinkException is routed to ResolveException; other exception types
            // propagate.
            mSPEMainControllerSystem.ResolveException(ex);
         }

         // Any count other than one is rejected with ComLinkSizeOfReturnParametersNotValid before the value is read.
         if (response.Length != 1)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         // This is an unboxing cast to byte, so a boxed int holding 5 would throw
         // InvalidCastException instead of converting.
         dss = (byte)response[0];

         return dss;
      }

      /// <method>
      /// <name>GetDSS</name>
      /// <param>
      /// <arg>
      /// <data type="time">timeout</data>
      /// <summery>Timeout value in ms!</summery>
      /// </arg>
      /// <return>
      /// <arg>
      /// <data type="byte">DSS</data>
      /// <size>1</size>
      /// <summery>Derivative time sampling variable</summery>
      /// </arg>
      /// </return>
      /// </method>
      [HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Status)]
      public byte GetDSS(TimeSpan timeout)
      {
         // GetDSS with the wait taken from the caller.
         byte dss = 0;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }

         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }

         object[] request = { };
         object[] response = null;

         try
         {
            // A 0.5 second TimeSpan is sent as 500 ms.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref request, out response, (int)timeout.TotalMilliseconds);
         }
         catch (ComLinkException ex)
         {
            mSPEMainControllerSystem.ResolveException(ex);
         }

         // A single returned value is required before unboxing.
         if (response.Length != 1)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         // The element must be a boxed byte exactly.
         dss = (byte)response[0];

         return dss;
      }

   }
   #endregion
}
