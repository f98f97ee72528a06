/*
 * Declares a COM-visible contract for axis tuning: enabling it, capturing data, reading data back
 * by index, saving it, and reading a starting position and a units-per-count scale. Each operation
 * except SaveData comes as four overloads that differ only in an optional timeout and an optional
 * out HoiResult for warnings. All four overloads carry the same HoiTypeAttribute, so together they
 * stand for one numbered operation.
 */
namespace Quasavel.SPEMainController.IAxisTuningNamespace
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;
    
    
    /// <summary>
    /// The fixed Guid and IUnknown-based layout identify this interface to COM clients, so changing
    /// either, or reordering members, changes the contract those clients bind to.
    /// </summary>
    [Guid("CB6F0626-D907-4194-8C3C-F0A362500832")]
    [ComVisibleAttribute(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAxisTuning
    {
        
        /// <summary>
        /// The byte argument is 0 on every member and the ushort numbers the operations 1 to 8;
        /// overloads reuse their operation's number, Command tags actions and Status tags reads.
        /// </summary>
        [HoiTypeAttribute(((byte)(0)), ((ushort)(1)), HoiTypeAttribute.HoiMethodType.Command)]
        void Enable(bool enable);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(1)), HoiTypeAttribute.HoiMethodType.Command)]
        void Enable(bool enable, System.TimeSpan timeout);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(1)), HoiTypeAttribute.HoiMethodType.Command)]
        void Enable(bool enable, out HoiResult warnings);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(1)), HoiTypeAttribute.HoiMethodType.Command)]
        void Enable(bool enable, System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Returns a ushort, while the NumberOfDataPoints property is a uint under operation 7, so
        /// they are separate operations with separate numbers.
        /// </summary>
        [HoiTypeAttribute(((byte)(0)), ((ushort)(2)), HoiTypeAttribute.HoiMethodType.Status)]
        ushort GetNumberOfDataPoints();
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(2)), HoiTypeAttribute.HoiMethodType.Status)]
        ushort GetNumberOfDataPoints(System.TimeSpan timeout);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(2)), HoiTypeAttribute.HoiMethodType.Status)]
        ushort GetNumberOfDataPoints(out HoiResult warnings);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(2)), HoiTypeAttribute.HoiMethodType.Status)]
        ushort GetNumberOfDataPoints(System.TimeSpan timeout, out HoiResult warnings);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(3)), HoiTypeAttribute.HoiMethodType.Status)]
        int GetStartingPosition();
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(3)), HoiTypeAttribute.HoiMethodType.Status)]
        int GetStartingPosition(System.TimeSpan timeout);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(3)), HoiTypeAttribute.HoiMethodType.Status)]
        int GetStartingPosition(out HoiResult warnings);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(3)), HoiTypeAttribute.HoiMethodType.Status)]
        int GetStartingPosition(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Hands back three fresh short arrays for the given index through out parameters; timeout
        /// and warnings follow the data outputs in the longer overloads.
        /// </summary>
        [HoiTypeAttribute(((byte)(0)), ((ushort)(4)), HoiTypeAttribute.HoiMethodType.Status)]
        void GetData(ushort index, out short[] displacementDelta, out short[] positionsDelta, out short[] dutyCycle);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(4)), HoiTypeAttribute.HoiMethodType.Status)]
        void GetData(ushort index, out short[] displacementDelta, out short[] positionsDelta, out short[] dutyCycle, System.TimeSpan timeout);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(4)), HoiTypeAttribute.HoiMethodType.Status)]
        void GetData(ushort index, out short[] displacementDelta, out short[] positionsDelta, out short[] dutyCycle, out HoiResult warnings);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(4)), HoiTypeAttribute.HoiMethodType.Status)]
        void GetData(ushort index, out short[] displacementDelta, out short[] positionsDelta, out short[] dutyCycle, System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Like Enable, one bool-driven operation covers both switching capture on and switching it
        /// off.
        /// </summary>
        [HoiTypeAttribute(((byte)(0)), ((ushort)(5)), HoiTypeAttribute.HoiMethodType.Command)]
        void CaptureData(bool capture);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(5)), HoiTypeAttribute.HoiMethodType.Command)]
        void CaptureData(bool capture, System.TimeSpan timeout);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(5)), HoiTypeAttribute.HoiMethodType.Command)]
        void CaptureData(bool capture, out HoiResult warnings);
        
        [HoiTypeAttribute(((byte)(0)), ((ushort)(5)), HoiTypeAttribute.HoiMethodType.Command)]
        void CaptureData(bool capture, System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Only operation without timeout or warnings overloads.
        /// </summary>
        [HoiTypeAttribute(((byte)(0)), ((ushort)(6)), HoiTypeAttribute.HoiMethodType.Command)]
        void SaveData();
        
        /// <summary>
        /// Hidden from debugger variable views; settable, unlike AxisUnitsPerCount.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiTypeAttribute(((byte)(0)), ((ushort)(7)), HoiTypeAttribute.HoiMethodType.Status)]
        uint NumberOfDataPoints
        {
            get;
            set;
        }
        
        /// <summary>
        /// Getter only, so clients cannot change this scale through the interface.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiTypeAttribute(((byte)(0)), ((ushort)(8)), HoiTypeAttribute.HoiMethodType.Status)]
        double AxisUnitsPerCount
        {
            get;
        }
    }
}
