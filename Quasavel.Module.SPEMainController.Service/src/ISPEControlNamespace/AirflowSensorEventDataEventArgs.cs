// Per-assembly copy of 011 ISPEControlNamespace/AirflowSensorEventDataEventArgs.cs, in this assembly's namespace and with its types.
using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.ISPEControlNamespace
{
    #region AirflowSensorEventDataEventArgs
    /// <summary>
    /// EventArgs AirflowSensorEventDataEventArgs class
    /// </summary>
    [GuidAttribute("D771B178-9BD5-44F8-BDF4-3139150C0E06")]
    [ComVisibleAttribute(true), ClassInterface(ClassInterfaceType.AutoDual)]
	public class AirflowSensorEventDataEventArgs : EventArgs
    {
        private float _AirFlow;

        /// <summary>
        /// Constructor
        /// </summary>
        public AirflowSensorEventDataEventArgs(
		    float airFlow
        )
        {
		    // The reading is stored as given, with no range check.
		    AirFlow = airFlow;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AirflowSensorEventDataEventArgs(AirflowSensorEventData param)
        {
		    AirFlow = param.AirFlow;
        }

	    public float AirFlow
        {
            get
            { 
			    return _AirFlow;
            }
            internal set
            {
			    _AirFlow = value;
            }
        }


        /// <summary>
        /// A null argument is rejected with ArgumentException; the result is a new structure
        /// holding the airflow value.
        /// </summary>
        public static implicit operator AirflowSensorEventData(AirflowSensorEventDataEventArgs e)
        {
		    if (e == null)
		    {
                throw new System.ArgumentException("Parameter cannot be null.", "e");
		    }
		    return new AirflowSensorEventData(e.AirFlow);
	    }

        public static AirflowSensorEventData ToAirflowSensorEventData(AirflowSensorEventDataEventArgs e)
        {
		    if (e == null)
		    {
                throw new System.ArgumentException("Parameter cannot be null.", "e");
		    }
		    // This is a callable form of the implicit operator for callers that cannot use
		    // operators.
		    return (AirflowSensorEventData)e;
	    }
    }
    #endregion
}
