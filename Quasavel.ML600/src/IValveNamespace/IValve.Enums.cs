using System;
using System.Runtime.InteropServices;
using Quasavel.ML600;

namespace Quasavel.ML600.IValveNamespace
{
    /// <summary>
    /// COM clients identify this enum by its GUID, so keep the GUID fixed once the type is
    /// registered.
    /// </summary>
    [
        ComVisible(true),
        Guid("A6DFCB87-4597-49DE-A964-FCDEB26DBEEB")
    ]
    public enum VALVE_TYPE
    {
        /// <summary>
        /// Members take implicit values from zero, and COM clients see only the numbers, so add new
        /// types before VTYPE_INVALID and never reorder.
        /// </summary>
        VTYPE_NONE,                         // no valve type
        VTYPE_8_5,                          // 8 port 5 function
        VTYPE_6_5,                          // 6 port 5 function
        VTYPE_4_5,                          // 4 port 5 function
        VTYPE_3_2,                          // 3 port 2 function
        VTYPE_3_5,                          // 3 port 5 function
        VTYPE_3_3,                          // 3 port 3 function
        VTYPE_Y,                            // Y valve
        VTYPE_UNIVERSAL_DUAL_DISPENSE,      // 6 way 2 loop.  dual dispense.  
        VTYPE_UNIVERSAL_CONTINUOUS_DISPENSE,// 6 way 6 loop.  continuous.
        VTYPE_UNIVERSAL_DUAL_DILUTER,       // 8 way 2 loop.  Dual Diluter.    
        VTYPE_INVALID                       // invalid valve type
    }


    [
        ComVisible(true),
        Guid("E410CD8A-A6A2-484C-9C2B-E4322A0E518D")
    ]
    public enum VALVE_POSITION
    {
        VPOS_NONE,                              // no position
        /// <summary>
        /// With VPOS_NONE at zero, each port member's value equals its port number, so VPOS_EIGHT
        /// is 8.
        /// </summary>
        VPOS_ONE,                               // port one
        VPOS_TWO,                               // port two
        VPOS_THREE,                             // port three
        VPOS_FOUR,                              // port four
        VPOS_FIVE,                              // port five
        VPOS_SIX,                               // port six
        VPOS_SEVEN,                             // port seven
        VPOS_EIGHT,                             // port eight
        VPOS_IN,                                // into the tip
        VPOS_OUT,								// out of the tip
        VPOS_EXTRA,							    // extra position
        /// <summary>
        /// The explicit value of 255 keeps VPOS_INVALID fixed when positions are added above it,
        /// and it fits in one byte.
        /// </summary>
        VPOS_INVALID = 255                      // invalid port
    }


    [
        ComVisible(true),
        Guid("FC1014DB-702C-4C27-8055-365EC4DF7245")
    ]
    public enum VALVE_MOVE_MODE
    {
        /// <summary>
        /// As the zero value, clockwise is what an unset mode field holds.
        /// </summary>
        VMODE_CLOCKWISE,                        // move in the clockwise direction
        VMODE_COUNTER_CLOCKWISE,			    // move in the counter clockwise direction
        VMODE_SHORTEST_PATH                     // take the shortest path
    };

}
