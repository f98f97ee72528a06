namespace Quasavel.SPEAccessoryController.Service.IL6470AxisNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Enumeration of possible axis errors
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("BA0D047F-355E-484E-9140-660D48EFD876")]
    public enum Error : ushort
    {
        /// <summary>
        /// An attempt was made to perform a motion command that would have moved the stage past a travel limit.
        /// </summary>
        MotionWouldExceedTravelLimit = 3841
    }

    /// <summary>
    /// Move direction of the axis.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("291C4CD5-AFCC-40DD-A671-425CF6FD99D1")]
    public enum Direction
    {
        /// <summary>
        /// Moves the stage clockwise
        /// </summary>
        Clockwise = 0,

        /// <summary>
        /// Moves the stage counter-clockwise
        /// </summary>
        CounterClockwise = 1
    }
}
