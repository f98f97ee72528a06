namespace Quasavel.SPEMainController.Service.ISPEMotorControlNamespace
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Publish states
    /// </summary>
    [ComVisible(true)]
    [Guid("563F8E95-FD45-426A-AEBD-154DA150301C")]
    public struct StateChange
    {
        /// <summary>
        /// Old ID.
        /// </summary>
        public SPEMotorControlStatesID OldState;

        /// <summary>
        /// New ID.
        /// </summary>
        public SPEMotorControlStatesID NewState;

        /// <summary>
        /// Convenience constructor
        /// </summary>
        /// <param name="oldState">Old ID.</param>
        /// <param name="newState">New ID</param>
        public StateChange(SPEMotorControlStatesID oldState, SPEMotorControlStatesID newState)
        {
            // A struct constructor must assign every field before it returns, so both states are
            // set here.
            this.OldState = oldState; 
            this.NewState = newState; 
        }

        /// <summary>
        /// Make it hashable
        /// </summary>
        /// <param name="obj">Object to compare with.</param>
        /// <returns>True = both are the same.</returns>
        public override bool Equals(object obj)
        {
            // The type test comes first so that null or any other type returns false instead of
            // failing the unboxing cast.
            return obj is StateChange && this == (StateChange)obj;
        }

        /// <summary>
        /// Compare operator
        /// </summary>
        /// <param name="left">Left operand.</param>
        /// <param name="right">Right operand</param>
        /// <returns>True = both are same.</returns>
        public static bool operator ==(StateChange left, StateChange right)
        {
            // Direction counts: the transition from A to B is not equal to the one from B to A.
            return (left.OldState == right.OldState) && (left.NewState == right.NewState);
        }

        /// <summary>
        /// Compare operator
        /// </summary>
        /// <param name="left">Left operand.</param>
        /// <param name="right">Right operand</param>
        /// <returns>True = both are different</returns>
        public static bool operator !=(StateChange left, StateChange right)
        {
            return !(left == right); 
        }

        /// <summary>
        /// Hash code
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode()
        {
            long hash = 0; 
            // The mask keeps negative enum values from sign-extending, so -1 adds 0xFFFFFFFF.
            hash += 0xFFFFFFFFL & (int)OldState;
            hash += 0xFFFFFFFFL & (int)NewState;
            // Only the low 32 bits are kept. OldState 1 and NewState 2 give 3, and so do 2 and 1;
            // Equals still tells those apart.
            return (int)(0xFFFFFFFFL & hash); 
        }
    }
}
