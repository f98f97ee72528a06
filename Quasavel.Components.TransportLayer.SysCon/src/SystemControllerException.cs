/*
 * Exception type for system controller errors, constructible only within this assembly from a
 * message, a wrapped exception, or both.
 */
using System;

namespace Quasavel.Components.TransportLayer.SysCon
{
    public class SystemControllerException : Exception
    {
        internal SystemControllerException(string text)
            : base(text)
        {
        }

        /// <summary>
        /// Copies the wrapped exception's message and keeps it as InnerException.
        /// </summary>
        internal SystemControllerException(Exception ex)
            : base(ex.Message, ex)
        {
        }

        internal SystemControllerException(string text, Exception ex)
            : base(text, ex)
        {
        }
    }
}
