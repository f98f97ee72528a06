using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// This inteface provides the information that results from the parsing of the firmware's #Protocol_Response# data.
    /// </summary>
    [ComVisible(false), DebuggerDisplay("Name = {mName.ToString()}")]
    public class MethodInformation : IMethodInformation
    {
        #region Fields...
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt16 mNumberOfParameters;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ParameterInformation[] mParameters;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte mInterfaceID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt16 mMethodID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private HoiPacket2Constants.Hoi2Action mAction;
        #endregion

        /// <summary>
        /// Parameters is never null after construction, so AddParameter can rely on
        /// mParameters.Length.
        /// </summary>
        public MethodInformation()
        {
            // Disallow passing NULL and just allocate an empty setup.
            mParameters = new ParameterInformation[0];
        }

        /// <summary>
        /// Copy  constructor.
        /// </summary>
        /// <param name="methodInformation">The memthod you wish to copy.</param>
        public MethodInformation(MethodInformation methodInformation)
        {
            // Validate the parameter.
            if (methodInformation == null)
            {
                // A null source gives an empty parameter array and leaves the other fields at
                // their defaults.
                mParameters = new ParameterInformation[0];
                return;
            }

            // Copy the items...
            mName = methodInformation.mName;
            mNumberOfParameters = methodInformation.mNumberOfParameters;
            mInterfaceID = methodInformation.mInterfaceID;
            mMethodID = methodInformation.mMethodID;
            mAction = methodInformation.mAction;
            // The catch covers a source whose mParameters is null; that leaves this instance's
            // mParameters null, unlike the other constructors.
            try
            {
                // Copy the parameters...
                mParameters = new ParameterInformation[methodInformation.mParameters.Length];
                for (int parameterIndex = 0; parameterIndex < methodInformation.mParameters.Length; parameterIndex++)
                    mParameters[parameterIndex] = methodInformation.mParameters[parameterIndex];
            }
            catch (Exception)
            {
                // Dont worry about it.  Some methods return no parameter info.
            }
        }
        #region Properties...

        /// <summary>
        /// The name of the method as decded by the MC.
        /// </summary>
        public string Name
        {
            set
            {
                mName = value;
            }
            get
            {
                return mName;
            }
        }

        /// <summary>
        /// This returns how many parameter descriptors should be found
        /// in the command's parameter list.  This value matches what is
        /// programmed in the methods definition in the firmware.
        /// </summary>
        public UInt16 NumberOfParameters
        {
            set
            {
                mNumberOfParameters = value;
            }
            get
            {
                return mNumberOfParameters;
            }
        }

        /// <summary>
        /// This provides the parameters for the method.
        /// </summary>
        public ParameterInformation[] Parameters
        {
            get
            {
                // This returns the internal array itself, not a copy, so writing to its elements
                // changes this method's parameters.
                return mParameters;
            }
        }

        /// <summary>
        /// This returns the interface number in which this method appears.
        /// </summary>
        public byte InterfaceID
        {
            set
            {
                mInterfaceID = value;
            }
            get
            {
                return mInterfaceID;
            }
        }

        /// <summary>
        /// This returns the method id for this command.
        /// </summary>
        public UInt16 MethodID
        {
            set
            {
                mMethodID = value;
            }
            get
            {
                return mMethodID;
            }
        }

        /// <summary>
        /// This returns the actions to take on the target object.
        /// </summary>
        public HoiPacket2Constants.Hoi2Action Action
        {
            set
            {
                mAction = value;
            }
            get
            {
                return mAction;
            }
        }
        #endregion

        #region Internal Methods...
        /// <summary>
        /// Grows the array by one on each call, O(n) per add; NumberOfParameters is not updated
        /// here and must be kept in line separately.
        /// </summary>
        internal void AddParameter(ParameterInformation parameter)
        {
            // Example: with 2 parameters a 3-slot array is made, the old 2 are copied, and the new
            // one goes into index 2.
            ParameterInformation[] local = new ParameterInformation[mParameters.Length + 1];
            Array.Copy(mParameters, local, mParameters.Length);
            local[mParameters.Length] = parameter;
            mParameters = local;
        }
        #endregion
    }
}
