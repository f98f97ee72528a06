using System;

namespace Quasavel.Components.TransportLayer.ComLib
{
    /// <summary>
    /// Thrown when a received log entry carries a protocol version this library does not read.
    /// The logger then tries the packet as an XML command.
    /// </summary>
    public class InvalidVersionException : Exception
    {
        public InvalidVersionException(string message) : base(message)
        {
        }
    }
}
