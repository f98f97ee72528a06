using System.Diagnostics;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

#pragma warning disable 1591

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// This interface provides the parameter information that results from the parsing of the firmware's #Protocol_Response# data.
    /// </summary>
    [ComVisible(false), DebuggerDisplay("Name = {mName.ToString()}, Dir = {Direction.ToString()}, Type = {mType.ToString()}")]
    public class ParameterInformation : IParameterInformation
    {
        #region Fields...
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Parameter.ParameterTypes mType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mEnumerationType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mStructureType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObjectInterfaceCommunication.Direction mDirection;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mGlobal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mNetworkDefined;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte mNetworkDefinedIndex;
        #endregion

        /// <summary>
        /// Type starts as the enum value 0 and Direction as In; the string fields start empty, not
        /// null.
        /// </summary>
        public ParameterInformation()
        {
            mName = string.Empty;
            mGlobal = false;
            mNetworkDefined = false;
            mNetworkDefinedIndex = 0x00;
            mDirection = Direction.In;
            // A literal 0 converts to any enum, so this is the first or zero member of
            // ParameterTypes.
            mType = 0;
            mEnumerationType = string.Empty;
            mStructureType = string.Empty;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public ParameterInformation(ParameterInformation parameterInformation)
        {
            // With a null source, every field keeps its CLR default, so Name, EnumerationType and
            // StructureType are null here, unlike the default constructor.
            if (parameterInformation != null)
            {
                mType = parameterInformation.mType;
                mDirection = parameterInformation.mDirection;
                mName = parameterInformation.mName;
                mGlobal = parameterInformation.mGlobal;
                mNetworkDefined = parameterInformation.mNetworkDefined;
                mNetworkDefinedIndex = parameterInformation.mNetworkDefinedIndex;
                // This reads through the property rather than the field; both give the same value.
                mEnumerationType = parameterInformation.EnumerationType;
                // Strings are immutable, so sharing them with the source is enough for a full copy
                // of this class.
                mStructureType = parameterInformation.mStructureType;
            }
        }

        #region Interface...

        /// <summary>
        /// This returns the type of parameter:
        /// #F_BOOL#  
        /// #F_UNSIGN_CHAR#
        /// #F_UNSIGN_SHORT#
        /// #F_UNSIGN_LONG#
        /// #F_SIGN_CHAR#
        /// #F_SIGN_SHORT#
        /// #F_SIGN_LONG#
        /// #F_CHAR_STRING#
        /// #F_BINARY#
        /// #F_STRUCTURE#
        /// #F_ENUMERATION#.
        /// </summary>
        public Parameter.ParameterTypes Type
        {
            internal set
            {
                mType = value;
            }

            get
            {
                return mType;
            }
        }

        /// <summary>
        /// Since the firmware has the capability to support user defined enumerations the type of this enumeration
        /// is returned as a string.
        /// This value is string.Empty if the #EnumerationType# is #F_ENUMERATION#.
        /// </summary>
        public string EnumerationType
        {
            internal set
            {
                mEnumerationType = value;
            }

            get
            {
                return mEnumerationType;
            }
        }

        /// <summary>
        /// Since the firmware has the capability to support user defined structures the type of this structure
        /// is returned as a string.
        /// This value is string.Empty if the #EnumerationType# is #F_STRUCTURE#.
        /// </summary>
        public string StructureType
        {
            internal set
            {
                mStructureType = value;
            }

            get
            {
                return mStructureType;
            }
        }

        /// <summary>
        /// This returns the direction of the parameter relative to its containing method.
        /// </summary>
        public Direction Direction
        {
            internal set
            {
                mDirection = value;
            }

            get
            {
                return mDirection;
            }
        }

        /// <summary>
        /// This returns the name of the parameter.
        /// </summary>
        public string Name
        {
            internal set
            {
                mName = value;
            }

            get
            {
                return mName;
            }
        }

        /// <summary>
        /// This returns whether or not the array is located globally.
        /// This value is only defined if the type of the varible is an #F_ARRAY#.  The global
        /// flag indicates whether or not th array's memory is located in the global memory region.
        /// </summary>
        public bool IsGlobal
        {
            internal set
            {
                mGlobal = value;
            }

            get
            {
                return mGlobal;
            }
        }

        /// <summary>
        /// This indicates if the array is located in the network memory region.
        /// This value is only defined if the #Type# is an #F_ARRAY#.
        /// </summary>
        public bool IsNetworkDefined
        {
            internal set
            {
                mNetworkDefined = value;
            }

            get
            {
                return mNetworkDefined;
            }
        }

        /// <summary>
        /// This returns the array's network memory index if the #IsNetworkDefined#
        /// value is true.  This value is only defined if the #Type# is an #F_ARRAY#.
        /// </summary>
        public byte NetworkDefinedIndex
        {
            internal set
            {
                mNetworkDefinedIndex = value;
            }

            get
            {
                return mNetworkDefinedIndex;
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
