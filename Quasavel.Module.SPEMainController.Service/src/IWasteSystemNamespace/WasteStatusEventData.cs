/*
 * Carries the present and full flags for two waste containers in one event payload, exposed to
 * COM, with == comparing all four flags and Equals deferring to it after a type check.
 */
using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.IWasteSystemNamespace
{
	[Guid("AF6C0394-092B-4B83-9F6C-53754233816B")]
	[ComVisible(true)]
    public struct WasteStatusEventData
    {
        public bool Waste1Present;
        public bool Waste1Full;
        public bool Waste2Present;
        public bool Waste2Full;

        /// <summary>
        /// Arguments are taken in field order: container 1 present, container 1 full, container 2
        /// present, container 2 full.
        /// </summary>
        public WasteStatusEventData(bool waste1Present, bool waste1Full, bool waste2Present, bool waste2Full)
        {
            Waste1Present = waste1Present;
            Waste1Full = waste1Full;
            Waste2Present = waste2Present;
            Waste2Full = waste2Full;
        }

        public static bool operator == (WasteStatusEventData left, WasteStatusEventData right)
        {
            return(
                left.Waste1Present == right.Waste1Present &&
                left.Waste1Full == right.Waste1Full &&
                left.Waste2Present == right.Waste2Present &&
                left.Waste2Full == right.Waste2Full);
        }

        public static bool operator != (WasteStatusEventData left, WasteStatusEventData right)
        {
            return !(left == right);
        }

        // compares all of the fields
        public override bool Equals(Object obj)
        {
            if (!(obj is WasteStatusEventData))
            {
                return false;
            }
            return this == (WasteStatusEventData)obj;
        }

        /// <summary>
        /// The hash is the number of true flags, from 0 to 4, so distinct states can share a value;
        /// only Waste1Present set and only Waste2Full set both hash to 1. Equal values still always
        /// hash alike.
        /// </summary>
        public override int GetHashCode() 
        {
            long hashResult = 0L;
            hashResult += (this.Waste1Present ? 1 : 0);
            hashResult += (this.Waste1Full ? 1 : 0);
            hashResult += (this.Waste2Present ? 1 : 0);
            hashResult += (this.Waste2Full ? 1 : 0);
            // The sum is at most 4, so the mask leaves it unchanged.
            return (int)(uint.MaxValue & hashResult);
        }
    }
}
