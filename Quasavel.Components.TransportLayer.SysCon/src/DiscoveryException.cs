/*
 * Exception type for discovery failures that outside callers can catch, but only code in this
 * assembly can construct.
 */
using System;

namespace Quasavel.Components
    {
    namespace TransportLayer.SysCon
        {
        /// <summary>
        /// Class that handles the discovery exception
        /// </summary>
        public class DiscoveryException : Exception
            {
            /// <summary>
            /// Passes message and inner exception straight to Exception, so the underlying cause
            /// stays reachable.
            /// </summary>
            internal DiscoveryException(String message, Exception innerException) :
                base(message, innerException)
                {
                }
            }
        }
    }
