namespace Quasavel.SPEMainController.Service.IExtManagedMemoryBlockNamespace {
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;
    
    
    /// <summary>
    ///Error code names specific to the ExtManagedMemoryBlock component.
    ///</summary>
    [ComVisible(true)]
    [Guid("80BC1CB8-0F7E-44CB-9F1F-AE9657C34A9A")]
    public enum Error : ushort {
        
        /// <summary>
        /// The values 3841 to 3843 are also used by IDispenseAxis.Error with different meanings, so
        /// callers must interpret the code against this interface.
        /// </summary>
        InvalidIndex = 3841,
        
        /// <summary>
        ///Read attempted past the archived data.
        ///</summary>
        InvalidLength = 3842,
        
        /// <summary>
        ///Invalid Confirmation code given.
        ///This is a generic error code that was created during development
        ///regardless of type of memory block.  If there is an Error_InvalidOBOFData
        ///error code, the memory block is an OBOF resource and should supply that error code instead.
        ///</summary>
        InvalidConfirmationCode = 3843,
        
        /// <summary>
        ///There was an error in the Save Archive process.
        ///</summary>
        InvalidArchive = 3844,
        
        /// <summary>
        ///There was an error when attempting to create an archive.
        ///</summary>
        FailedToCreateArchive = 3845,
    }
    
    /// <summary>
    ///HOI Interface that manages saved memory contents.
    ///</summary>
    [ComVisible(true)]
    [Guid("B586121B-FE0F-4FA3-AB36-B2A4AB45CFDB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExtManagedMemoryBlock {
        
        /// <summary>
        ///Returns true if the saved archive is verified to be an uncorrupted archive.
        ///</summary>
        [HoiType(((byte)(0)), 1, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsValid();
        
        /// <summary>
        ///Returns true if the saved archive is verified to be an uncorrupted archive.
        ///</summary>
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00:00,001"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///</param>
        [HoiType(((byte)(0)), 1, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsValid(TimeSpan timeout);
        
        /// <summary>
        /// Shares identifier 1 with the other IsValid overloads; the out parameter reports warnings
        /// from a call that still returns a result.
        /// </summary>
        [HoiType(((byte)(0)), 1, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsValid(out HoiResult warnings);
        
        /// <summary>
        /// Combines the timeout limit with warning reporting; the timeout must lie between 1 ms and
        /// the stated maximum, about 24.8 days, which equals int.MaxValue milliseconds
        /// (2,147,483,647 ms).
        /// </summary>
        [HoiType(((byte)(0)), 1, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsValid(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        ///Returns the user data size of the memory block.
        ///</summary>
        [HoiType(((byte)(0)), 2, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetSize();
        
        /// <summary>
        ///Returns the user data size of the memory block.
        ///</summary>
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00:00,001"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///ParameterDescription="Specifies the time period that the method is allowed to wait before it is forced to return."
        ///</param>
        [HoiType(((byte)(0)), 2, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetSize(TimeSpan timeout);
        
        /// <summary>
        ///Returns the user data size of the memory block.
        ///</summary>
        [HoiType(((byte)(0)), 2, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetSize(out HoiResult warnings);
        
        /// <summary>
        ///Returns the user data size of the memory block.
        ///</summary>
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00:00,001"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///</param>
        [HoiType(((byte)(0)), 2, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetSize(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        ///Returns the maximum data size of a single Read/Write command accepted by the memory block.
        ///</summary>
        [HoiType(((byte)(0)), 3, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetMaximumDataTransferSize();
        
        /// <summary>
        ///Returns the maximum data size of a single Read/Write command accepted by the memory block.
        ///</summary>
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00:00,001"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///ParameterDescription="Specifies the time period that the method is allowed to wait before it is forced to return."
        ///</param>
        [HoiType(((byte)(0)), 3, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetMaximumDataTransferSize(TimeSpan timeout);
        
        /// <summary>
        ///Returns the maximum data size of a single Read/Write command accepted by the memory block.
        ///</summary>
        [HoiType(((byte)(0)), 3, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetMaximumDataTransferSize(out HoiResult warnings);
        
        /// <summary>
        ///Returns the maximum data size of a single Read/Write command accepted by the memory block.
        ///</summary>
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00:00,001"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///</param>
        [HoiType(((byte)(0)), 3, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetMaximumDataTransferSize(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        ///Reads the user data from the argument data index into an array the length of the data length argument.  May return less data on error.
        ///</summary>
        [HoiType(((byte)(0)), 4, HoiTypeAttribute.HoiMethodType.Command)]
        byte[] Read(uint dataIndex, uint dataLength);
        
        /// <summary>
        ///Reads the user data from the argument data index into an array the length of the data length argument.  May return less data on error.
        ///</summary>
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///</param>
        [HoiType(((byte)(0)), 4, HoiTypeAttribute.HoiMethodType.Command)]
        byte[] Read(uint dataIndex, uint dataLength, TimeSpan timeout);
        
        /// <summary>
        ///Reads the user data from the argument data index into an array the length of the data length argument.  May return less data on error.
        ///</summary>
        [HoiType(((byte)(0)), 4, HoiTypeAttribute.HoiMethodType.Command)]
        byte[] Read(uint dataIndex, uint dataLength, out HoiResult warnings);
        
        /// <summary>
        ///Reads the user data from the argument data index into an array the length of the data length argument.  May return less data on error.
        ///</summary>
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///</param>
        [HoiType(((byte)(0)), 4, HoiTypeAttribute.HoiMethodType.Command)]
        byte[] Read(uint dataIndex, uint dataLength, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        ///Writes the data argument at the data index of the asset.  The confirmation code is a generated code from a successful save of the asset.  Only data at or after the asset size as returns as GetSize() may be overwritten.  An invalidation of the asset will occur if this method is called with an invalid confirmation code.
        ///</summary>
        [HoiType(((byte)(0)), 5, HoiTypeAttribute.HoiMethodType.Command)]
        void Write(byte[] data, uint dataIndex, ushort confirmationCode);
        
        /// <summary>
        ///Writes the data argument at the data index of the asset.  The confirmation code is a generated code from a successful save of the asset.  Only data at or after the asset size as returns as GetSize() may be overwritten.  An invalidation of the asset will occur if this method is called with an invalid confirmation code.
        ///</summary>
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///</param>
        [HoiType(((byte)(0)), 5, HoiTypeAttribute.HoiMethodType.Command)]
        void Write(byte[] data, uint dataIndex, ushort confirmationCode, TimeSpan timeout);
        
        /// <summary>
        ///Writes the data argument at the data index of the asset.  The confirmation code is a generated code from a successful save of the asset.  Only data at or after the asset size as returns as GetSize() may be overwritten.  An invalidation of the asset will occur if this method is called with an invalid confirmation code.
        ///</summary>
        [HoiType(((byte)(0)), 5, HoiTypeAttribute.HoiMethodType.Command)]
        void Write(byte[] data, uint dataIndex, ushort confirmationCode, out HoiResult warnings);
        
        /// <summary>
        ///Writes the data argument at the data index of the asset.  The confirmation code is a generated code from a successful save of the asset.  Only data at or after the asset size as returns as GetSize() may be overwritten.  An invalidation of the asset will occur if this method is called with an invalid confirmation code.
        ///</summary>
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///</param>
        [HoiType(((byte)(0)), 5, HoiTypeAttribute.HoiMethodType.Command)]
        void Write(byte[] data, uint dataIndex, ushort confirmationCode, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        ///Sets the asset into an invalid state, requiring the asset to be re-saved in order to use this asset.
        ///</summary>
        [HoiType(((byte)(0)), 6, HoiTypeAttribute.HoiMethodType.Command)]
        void Invalidate(ushort confirmationCode);
        
        /// <summary>
        ///Sets the asset into an invalid state, requiring the asset to be re-saved in order to use this asset.
        ///</summary>
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///</param>
        [HoiType(((byte)(0)), 6, HoiTypeAttribute.HoiMethodType.Command)]
        void Invalidate(ushort confirmationCode, TimeSpan timeout);
        
        /// <summary>
        ///Sets the asset into an invalid state, requiring the asset to be re-saved in order to use this asset.
        ///</summary>
        [HoiType(((byte)(0)), 6, HoiTypeAttribute.HoiMethodType.Command)]
        void Invalidate(ushort confirmationCode, out HoiResult warnings);
        
        /// <summary>
        ///Sets the asset into an invalid state, requiring the asset to be re-saved in order to use this asset.
        ///</summary>
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///</param>
        [HoiType(((byte)(0)), 6, HoiTypeAttribute.HoiMethodType.Command)]
        void Invalidate(ushort confirmationCode, TimeSpan timeout, out HoiResult warnings);
    }
}
