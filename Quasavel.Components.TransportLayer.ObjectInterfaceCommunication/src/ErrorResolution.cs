using System;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// This interface provides error reconstruction capability.  When performing
    /// operations like download that create HOI2 or HARP objects across APS boundaries
    /// the objects are require error reconstruction method objects that will be used
    /// to reconstruct and resolve Cpu_RESTART errors.  These objects are created in
    /// the downloader and serialized across the APS boundary.  The instrument layer
    /// will need to be able to recreate and use these objects when restarts occur.  The
    /// best way to acheive this functionality is to expose a class derived from this
    /// interface that will be created by the software and used by the instrument layer.
    /// The firmware configuraiton will need to load a resolution object that will attempt to
    /// reinitialize back to the state is was in when the object was created by software.
    /// </summary>
    [Serializable]
    public abstract class ErrorResolution
    {
        /// <summary>
        /// This method is called when a Quasavel software application has handled a #Cpu_Restart#
        /// error from the firmware.  </summary>
        /// <param name="comLink">The link that generated the original exception..</param>
        /// <param name="address">The address of the "target""</param>
        public abstract void Create(ComLink comLink, HarpAddress address);

        /// <summary>
        /// This method is called by the firmware when a #Cpu_Restart# is returned.  Your interface
        /// should implement instance initialization code to reinitialize the device back
        /// to the state it was in when the #Create# method was called.  Once the
        /// reinitialization operation has completed you interface should return false and let
        /// the firmware resume it's normal responses.  Any communication with the MC will
        /// be stalled while this operation is completing.
        /// </summary>
        /// <param name="ex">The COM exception object.</param>
        /// <returns>
        /// A true response indicates to execute the operation again.  If false
        /// is returned the operation will be return to the caller with the 
        /// original error message.
        /// </returns>
        public abstract bool Resolve(ComLinkException ex);

        /// <summary>
        /// Derived classes need a public parameterless constructor so they can be rebuilt after
        /// serialization.
        /// </summary>
        public ErrorResolution() { }
    }
}
