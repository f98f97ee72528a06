namespace Quasavel.SPEMainController.IDispenseAxisNamespace
{
   using System;
   using System.Text;
   using System.Runtime.InteropServices;
   using System.Diagnostics;
   using Quasavel.Components.TransportLayer;
   using Quasavel.Components.TransportLayer.Protocols;
   using HoiTypeAttribute = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute;
   
   /// <summary>
   /// Dispenser Axis errors.
   /// </summary>
   [ComVisible(true)]
   [Guid("67008D57-AF34-40AB-947B-82229B397924")]
   public enum Error: ushort
   {
      /// <summary>
      /// Not supported this hardware revision
      /// </summary>
      NotSupportedThisHardwareRevision = 3841,
      
      /// <summary>
      /// Optional motor not present
      /// </summary>
      OptionalMotorNotPresent = 3842,
      
      /// <summary>
      /// Dispenser motor stalled.
      /// </summary>
      DispenserMotorStalled = 3843,
   }
   
   /// <summary>Dispenser Axis interface</summary>
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   [Guid("A5DB4A29-1009-41BA-B2B1-5E5D4F06B278")]
   [ComVisible(true)]
   public interface IDispenseAxis
   {
      
      /// <summary>Returns the Present status.</summary>
      [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      bool Present { get; }
      
      /// <summary>Move to Position.</summary>
      /// <value>[DNumber: 0][ENumber: 2]</value>
      /// <param name="position">Target position to move to in microliters.</param>
      [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
      void MoveToPosition(float position);
      
      /// <summary>Move to Position.</summary>
      /// <value>[DNumber: 0][ENumber: 2]</value>
      /// <param name="position">Target position to move to in microliters.</param>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
      void MoveToPosition(float position, 
         TimeSpan timeout);
      
      /// <summary>Move to Position.</summary>
      /// <value>[DNumber: 0][ENumber: 2]</value>
      /// <param name="position">Target position to move to in microliters.</param>
      /// <param name="warnings">Warnings: (0)The Z-drive is at home position.</param>
      [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
      void MoveToPosition(float position, 
         out HoiResult warnings);
      
      /// <summary>Move to Position.</summary>
      /// <value>[DNumber: 0][ENumber: 2]</value>
      /// <param name="position">Target position to move to in microliters.</param>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      /// <param name="warnings">Warnings: (0)The Z-drive is at home position.</param>
      [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
      void MoveToPosition(float position, 
         TimeSpan timeout, 
         out HoiResult warnings);
      
      /// <summary>Returns to Home Position.</summary>
      /// <value>[DNumber: 0][ENumber: 3]</value>
      [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
      void ReturnToHome();
      
      /// <summary>Returns to Home Position.</summary>
      /// <value>[DNumber: 0][ENumber: 3]</value>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
      void ReturnToHome(TimeSpan timeout);
      
      /// <summary>Returns to Home Position.</summary>
      /// <value>[DNumber: 0][ENumber: 3]</value>
      /// <param name="warnings">Warnings: (0)The Z-drive is at home position.</param>
      [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
      void ReturnToHome(out HoiResult warnings);
      
      /// <summary>Returns to Home Position.</summary>
      /// <value>[DNumber: 0][ENumber: 3]</value>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      /// <param name="warnings">Warnings: (0)The Z-drive is at home position.</param>
      [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
      void ReturnToHome(TimeSpan timeout, 
         out HoiResult warnings);
      
      /// <summary>Returns Encoder Count.</summary>
      [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      int EncoderCount { get; }
   }
}
