namespace Quasavel.SPEMainController.IL6470AxisNamespace
{
    using System;
    using System.Runtime.InteropServices;

    // Disable missing XML comment warnings for this file;
#pragma warning disable 1591

    /// <summary>
    /// L6470Axis Constant Definition
    /// </summary>
    [ComVisible(true)]
    [Guid("80E64CC4-2F01-4386-B216-DA7536322277")]
    public enum Error : ushort
    {
        /// <summary>
        /// Error is backed by ushort, so every code must fit in the range 0 to 65535.
        /// </summary>
        MotionWouldExceedTravelLimit = 3841,
    }
    /// <summary>
    /// Movement Direction Enumeration
    /// </summary>
    [ComVisible(true)]
    [Guid("A0D3E466-F13C-4713-AF95-3DA0CF00C6C1")]
    public enum Direction
    {
        /// <summary>
        /// Direction uses the default int backing, and its numeric values are what crosses the
        /// interop boundary.
        /// </summary>
        Clockwise = 0,
        CounterClockwise = 1,
    }
}
