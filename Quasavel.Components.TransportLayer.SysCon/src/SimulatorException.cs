using System;
using System.Collections.Generic;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.SysCon
{
    /// <summary>
    /// Thrown from a simulated method to reply with a chosen result. Parameters added in order
    /// replace the call's arguments.
    /// </summary>
    public class SimulatorException:Exception
    {
        internal HoiResult mResult;

        internal List<object> mParameters;

        public SimulatorException(HoiResult result)
        {
            mParameters = new List<object>();

            mResult = result;
        }

        public void AddParameter(object o)
        {
            mParameters.Add(o);
        }

        public object[] GetParameters()
        {
            return mParameters.ToArray();
        }        
    }
}
