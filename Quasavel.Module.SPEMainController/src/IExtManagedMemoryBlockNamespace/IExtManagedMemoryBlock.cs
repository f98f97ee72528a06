namespace Quasavel.SPEMainController.IExtManagedMemoryBlockNamespace
{
   using System;
   using System.Linq;
   using System.Runtime.InteropServices;
   using Quasavel.Components.TransportLayer;
   using Quasavel.Components.TransportLayer.Protocols;
   using HoiTypeAttribute = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute;
   
   /// <summary>
   /// Errors
   /// </summary>
   [ComVisible(true)]
   [Guid("84921577-1B4F-4342-AA01-1B9D0428969C")]
   public enum Error: ushort
   {
      /// <summary>
      /// Invalid index
      /// </summary>
      InvalidIndex = 3841,
      
      /// <summary>
      /// Invalid length
      /// </summary>
      InvalidLength = 3842,
      
      /// <summary>
      /// Invalid confirmation code
      /// </summary>
      InvalidConfirmationCode = 3843,
      
      /// <summary>
      /// Invalid archive file information
      /// </summary>
      InvalidArchive = 3844,
      
      /// <summary>
      /// File I/O failed
      /// </summary>
      FailedToCreateArchive = 3845,
   }
   
   /// <summary>Interface for the external handling of memory blocks.</summary>
   [ComVisible(true)]
   [Guid("48FFE17F-5C9A-491D-8619-67DDC7D3674F")]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   public interface IExtManagedMemoryBlock
   {
      
      /// <summary>Check memory block validity.</summary>
      /// <value>[DNumber: 0][ENumber: 1]</value>
      /// <returns>True if valid.</returns>
      [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
      bool IsValid();
      
      /// <summary>Check memory block validity.</summary>
      /// <value>[DNumber: 0][ENumber: 1]</value>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      /// <returns>True if valid.</returns>
      [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
      bool IsValid(TimeSpan timeout);
      
      /// <summary>Check memory block validity.</summary>
      /// <value>[DNumber: 0][ENumber: 1]</value>
      /// <param name="warnings">Warnings: (0)Memory state is locked and content is invalid.</param>
      /// <returns>True if valid.</returns>
      [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
      bool IsValid(out HoiResult warnings);
      
      /// <summary>Check memory block validity.</summary>
      /// <value>[DNumber: 0][ENumber: 1]</value>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      /// <param name="warnings">Warnings: (0)Memory state is locked and content is invalid.</param>
      /// <returns>True if valid.</returns>
      [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
      bool IsValid(TimeSpan timeout, 
         out HoiResult warnings);
      
      /// <summary>Get size of memory block</summary>
      /// <value>[DNumber: 0][ENumber: 2]</value>
      /// <returns>Size in bytes.</returns>
      [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
      uint GetSize();
      
      /// <summary>Get size of memory block</summary>
      /// <value>[DNumber: 0][ENumber: 2]</value>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      /// <returns>Size in bytes.</returns>
      [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
      uint GetSize(TimeSpan timeout);
      
      /// <summary>Get size of memory block</summary>
      /// <value>[DNumber: 0][ENumber: 2]</value>
      /// <param name="warnings">Warnings: (0)Memory state is locked and content is invalid.</param>
      /// <returns>Size in bytes.</returns>
      [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
      uint GetSize(out HoiResult warnings);
      
      /// <summary>Get size of memory block</summary>
      /// <value>[DNumber: 0][ENumber: 2]</value>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      /// <param name="warnings">Warnings: (0)Memory state is locked and content is invalid.</param>
      /// <returns>Size in bytes.</returns>
      [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
      uint GetSize(TimeSpan timeout, 
         out HoiResult warnings);
      
      /// <summary>Get memory block maximum data transfer size.</summary>
      /// <value>[DNumber: 0][ENumber: 3]</value>
      /// <returns>Size in bytes.</returns>
      [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
      uint GetMaximumDataTransferSize();
      
      /// <summary>Get memory block maximum data transfer size.</summary>
      /// <value>[DNumber: 0][ENumber: 3]</value>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      /// <returns>Size in bytes.</returns>
      [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
      uint GetMaximumDataTransferSize(TimeSpan timeout);
      
      /// <summary>Get memory block maximum data transfer size.</summary>
      /// <value>[DNumber: 0][ENumber: 3]</value>
      /// <param name="warnings">Warnings: (0)Memory state is locked and content is invalid.</param>
      /// <returns>Size in bytes.</returns>
      [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
      uint GetMaximumDataTransferSize(out HoiResult warnings);
      
      /// <summary>Get memory block maximum data transfer size.</summary>
      /// <value>[DNumber: 0][ENumber: 3]</value>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      /// <param name="warnings">Warnings: (0)Memory state is locked and content is invalid.</param>
      /// <returns>Size in bytes.</returns>
      [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
      uint GetMaximumDataTransferSize(TimeSpan timeout, 
         out HoiResult warnings);
      
      /// <summary>Read the memory block.</summary>
      /// <value>[DNumber: 0][ENumber: 4]</value>
      /// <param name="dataIndex">Start index (byte index) in memory.</param>
      /// <param name="dataLength">The number of bytes to Read.</param>
      /// <returns>The data read from the memory block.</returns>
      [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
      byte[] Read(uint dataIndex, uint dataLength);
      
      /// <summary>Read the memory block.</summary>
      /// <value>[DNumber: 0][ENumber: 4]</value>
      /// <param name="dataIndex">Start index (byte index) in memory.</param>
      /// <param name="dataLength">The number of bytes to Read.</param>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      /// <returns>The data read from the memory block.</returns>
      [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
      byte[] Read(uint dataIndex, 
            uint dataLength, 
            TimeSpan timeout);
      
      /// <summary>Read the memory block.</summary>
      /// <value>[DNumber: 0][ENumber: 4]</value>
      /// <param name="dataIndex">Start index (byte index) in memory.</param>
      /// <param name="dataLength">The number of bytes to Read.</param>
      /// <param name="warnings">Warnings: (0)Memory state is locked and content is invalid.</param>
      /// <returns>The data read from the memory block.</returns>
      [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
      byte[] Read(uint dataIndex, 
            uint dataLength, 
            out HoiResult warnings);
      
      /// <summary>Read the memory block.</summary>
      /// <value>[DNumber: 0][ENumber: 4]</value>
      /// <param name="dataIndex">Start index (byte index) in memory.</param>
      /// <param name="dataLength">The number of bytes to Read.</param>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      /// <param name="warnings">Warnings: (0)Memory state is locked and content is invalid.</param>
      /// <returns>The data read from the memory block.</returns>
      [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
      byte[] Read(uint dataIndex, 
            uint dataLength, 
            TimeSpan timeout, 
            out HoiResult warnings);
      
      /// <summary>Write to the memory block</summary>
      /// <value>[DNumber: 0][ENumber: 5]</value>
      /// <param name="data">Data to write.</param>
      /// <param name="dataIndex">Start index (byte index) in memory.</param>
      /// <param name="confirmationCode">Confirmation code needed for Write to succeed.</param>
      [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
      void Write(byte[] data, 
         uint dataIndex, 
         ushort confirmationCode);
      
      /// <summary>Write to the memory block</summary>
      /// <value>[DNumber: 0][ENumber: 5]</value>
      /// <param name="data">Data to write.</param>
      /// <param name="dataIndex">Start index (byte index) in memory.</param>
      /// <param name="confirmationCode">Confirmation code needed for Write to succeed.</param>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
      void Write(byte[] data, 
         uint dataIndex, 
         ushort confirmationCode, 
         TimeSpan timeout);
      
      /// <summary>Write to the memory block</summary>
      /// <value>[DNumber: 0][ENumber: 5]</value>
      /// <param name="data">Data to write.</param>
      /// <param name="dataIndex">Start index (byte index) in memory.</param>
      /// <param name="confirmationCode">Confirmation code needed for Write to succeed.</param>
      /// <param name="warnings">Warnings: (0)Memory state is locked and content is invalid.</param>
      [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
      void Write(byte[] data, 
         uint dataIndex, 
         ushort confirmationCode, 
         out HoiResult warnings);
      
      /// <summary>Write to the memory block</summary>
      /// <value>[DNumber: 0][ENumber: 5]</value>
      /// <param name="data">Data to write.</param>
      /// <param name="dataIndex">Start index (byte index) in memory.</param>
      /// <param name="confirmationCode">Confirmation code needed for Write to succeed.</param>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      /// <param name="warnings">Warnings: (0)Memory state is locked and content is invalid.</param>
      [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
      void Write(byte[] data, 
         uint dataIndex, 
         ushort confirmationCode, 
         TimeSpan timeout, 
         out HoiResult warnings);
      
      /// <summary>Invalidate the content in a memory block.</summary>
      /// <value>[DNumber: 0][ENumber: 6]</value>
      /// <param name="confirmationCode">Confirmation code needed for Invalidate to succeed.</param>
      [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
      void Invalidate(ushort confirmationCode);
      
      /// <summary>Invalidate the content in a memory block.</summary>
      /// <value>[DNumber: 0][ENumber: 6]</value>
      /// <param name="confirmationCode">Confirmation code needed for Invalidate to succeed.</param>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
      void Invalidate(ushort confirmationCode, 
         TimeSpan timeout);
      
      /// <summary>Invalidate the content in a memory block.</summary>
      /// <value>[DNumber: 0][ENumber: 6]</value>
      /// <param name="confirmationCode">Confirmation code needed for Invalidate to succeed.</param>
      /// <param name="warnings">Warnings: (0)Memory state is locked and content is invalid.</param>
      [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
      void Invalidate(ushort confirmationCode, 
         out HoiResult warnings);
      
      /// <summary>Invalidate the content in a memory block.</summary>
      /// <value>[DNumber: 0][ENumber: 6]</value>
      /// <param name="confirmationCode">Confirmation code needed for Invalidate to succeed.</param>
      /// <param name="timeout">The timeout for succeeded reply. If the timeout expires before succeeded is received then the call ends with state eRunTimeError. If the parameter is ommited then the default timeout is used. If timeout is 0 then the call is executed asynchronous and this function returns immediately with an ID that can be used for polling the state of this call.</param>
      /// <param name="warnings">Warnings: (0)Memory state is locked and content is invalid.</param>
      [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
      void Invalidate(ushort confirmationCode, 
         TimeSpan timeout, 
         out HoiResult warnings);
   }
}
