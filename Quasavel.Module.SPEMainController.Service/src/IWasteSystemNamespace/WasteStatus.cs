/*
 * Reports whether a single waste container is present and whether it is full, as a COM-visible
 * value type whose equality compares both flags.
 */
using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.IWasteSystemNamespace
{
	[Guid("CF5E4DF2-D86F-46B5-ACB8-07BCD2D8E293")]
	[ComVisible(true)]
    public struct WasteStatus
    {
        public bool Present;
        public bool Full;

        public WasteStatus(bool present, bool full)
        {
            Present = present;
            Full = full;
        }

        public static bool operator == (WasteStatus left, WasteStatus right)
        {
            return(
                left.Present == right.Present &&
                left.Full == right.Full);
        }

        public static bool operator != (WasteStatus left, WasteStatus right)
        {
            return !(left == right);
        }

        // compares all of the fields
        public override bool Equals(Object obj)
        {
            // Null and any other type fail the is test and return false.
            if (!(obj is WasteStatus))
            {
                return false;
            }
            return this == (WasteStatus)obj;
        }

        /// <summary>
        /// The hash is the count of true flags, from 0 to 2, so present-but-not-full and
        /// full-but-not-present both hash to 1 while still comparing unequal.
        /// </summary>
        public override int GetHashCode() 
        {
            long hashResult = 0L;
            hashResult += (this.Present ? 1 : 0);
            hashResult += (this.Full ? 1 : 0);
            return (int)(uint.MaxValue & hashResult);
        }
    }
}
