/*
 * Declares a validation exception nested in an otherwise empty class, so callers refer to it as
 * MPEExceptions.MPEValidationException.
 */
using System;
using System.Runtime.Serialization;



namespace DaldaLin
{
    class MPEExceptions
    {


        public MPEExceptions()
        {

        }

        [Serializable]
        public class MPEValidationException : Exception
        {
            public MPEValidationException() : base() { }
            /// <summary>
            /// Only this constructor sets Error; the others leave it at the int default of 0.
            /// </summary>
            public MPEValidationException(string message, int error) : base(message)
            {
                this.Error = error;
            }
            public MPEValidationException(string message) : base(message) { }
            public MPEValidationException(string message, Exception inner) : base(message, inner) { }
            /// <summary>
            /// Supports the Serializable pattern by rebuilding the exception from serialized data.
            /// </summary>
            protected MPEValidationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
            public int Error
            {
                get; set;
            }
        }

    }
}
