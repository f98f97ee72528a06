/*
 * Value pair of old and new motor control states, compared field by field so equal transitions
 * match in equality checks and hashing.
 */
namespace Quasavel.SPEMainController.ISPEMotorControlNamespace
{
    /// <summary>
    /// Describes a transition of the motor control from one state to another.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("4638F712-7B6E-4D9E-89C4-FE1C7D26B00F")]
    public struct StateChange
    {
        public SPEMotorControlStatesID OldState;
        public SPEMotorControlStatesID NewState;

        public StateChange(SPEMotorControlStatesID oldState, SPEMotorControlStatesID newState)
        {
            OldState = oldState;
            NewState = newState;
        }

        public override bool Equals(object obj)
        {
            // The type test comes before the unboxing cast, so null or any other type returns
            // false instead of throwing.
            return obj is StateChange && this == (StateChange)obj;
        }

        public static bool operator ==(StateChange left, StateChange right)
        {
            return left.OldState == right.OldState && left.NewState == right.NewState;
        }

        public static bool operator !=(StateChange left, StateChange right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            // Each masked term turns back into its plain enum value, and the sum wraps to 32 bits:
            // states 1 and 2 give 3, as do 2 and 1.
            long hash = 0L;
            hash += (int)(4294967295L & (int)OldState);
            hash += (int)(4294967295L & (int)NewState);
            return (int)(4294967295L & hash);
        }
    }
}
