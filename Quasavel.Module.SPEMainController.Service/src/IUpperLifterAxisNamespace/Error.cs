namespace Quasavel.SPEMainController.Service.IUpperLifterAxisNamespace
{
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using System;
    using System.Runtime.InteropServices;

    #region Error Enumeration

    /// <summary>
    /// IDL enumeration that describes an error
    /// </summary>
    [ComVisible(true)]
    [Guid("E366D59E-F321-474D-BD13-09C3730B9F39")]
    public enum Error : ushort
    {
        /// <summary>
        /// the requested action is not available unless the lifter is calibrated.
        /// </summary>
        UpperLifterNotCalibrated = 3841,

        /// <summary>
        /// filter plate is already clamped to lifter.
        /// </summary>
        AlreadyClamped = 3842,

        /// <summary>
        /// the filter plate is too tall to perform the action. the lifter cannot
        /// reach the requested height
        /// </summary>
        FilterPlateTooTall = 3843,

        /// <summary>
        /// the filter plate is too short to perform the action. the lifter cannot
        /// reach the requested height
        /// </summary>
        FilterPlateTooShort = 3844,

        /// <summary>
        /// unable to begin the requested motion due to a detected intrusion.
        /// </summary>
        UnableToMoveDueToIntrusion = 3845,

        /// <summary>
        /// the requested motion has terminated in response to a detected intrusion
        /// </summary>
        MotionStoppedDueToIntrusion = 3846,

        /// <summary>
        /// a general failure with the intrusion detection sensor. this could be due to a failed position set up.
        /// </summary>
        IntrusionSensorsNotOperational = 3847,

        /// <summary>
        /// obstruction detected while traveling between the home position and the process position
        /// </summary>
        ObstructionDetected = 3848,

        /// <summary>
        /// the evaporator is too tall
        /// </summary>
        EvaporatorTooTall = 3849,

        /// <summary>
        /// the evaporator is too short
        /// </summary>
        EvaporatorTooShort = 3850
    }
    #endregion
}
