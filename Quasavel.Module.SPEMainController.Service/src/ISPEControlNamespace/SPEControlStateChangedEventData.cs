/*
 * Records a state transition as a COM-visible value type holding the previous and current state,
 * compared on both fields in order and hashed from the sum of their underlying enum values.
 */
using System;
using System.Runtime.InteropServices;


namespace Quasavel.SPEMainController.Service.ISPEControlNamespace
{
    [ComVisible(true), Guid("AA81F7FB-D868-4BA5-877F-0AFB5C544C63")]
    public struct SPEControlStateChangedEventData
    {
        public SPEControlStatesId PreviousState;
        public SPEControlStatesId CurrentState;
        public SPEControlStateChangedEventData(SPEControlStatesId previousState, SPEControlStatesId currentState)
        {
            this.PreviousState = previousState;
            this.CurrentState = currentState;
        }
        public override bool Equals(object obj)
        {
            return (obj is SPEControlStateChangedEventData && this == (SPEControlStateChangedEventData)obj);
        }
        public static bool operator ==(SPEControlStateChangedEventData left, SPEControlStateChangedEventData right)
        {
            // Order matters here: a transition from A to B does not equal one from B to A.
            if ((left.PreviousState == right.PreviousState) && (left.CurrentState == right.CurrentState))
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }
        public static bool operator !=(SPEControlStateChangedEventData left, SPEControlStateChangedEventData right)
        {
            if (left == right)
            {
                return (false);
            }
            else
            {
                return (true);
            }
        }
        public override int GetHashCode()
        {
            long hashCode = 0;
            // Because the hash is a plain sum, states with underlying values 1 and 2 hash to 3
            // whichever one is previous, so reversed transitions always collide while still
            // comparing unequal.
            hashCode = hashCode + (Int32)(((UInt32)(4294967295) & (Int32)PreviousState));
            hashCode = hashCode + (Int32)(((UInt32)(4294967295) & (Int32)CurrentState));
            return (Int32)((UInt32)(4294967295) & hashCode);
        }
    }
}
