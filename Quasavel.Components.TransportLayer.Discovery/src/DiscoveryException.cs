/*
 * Defines the exception for discovery failures; its StackTrace reports where it was created, not
 * where it was thrown.
 */
namespace Quasavel.Components.TransportLayer.Discovery
{
    using System;
    using System.Diagnostics;
    using System.Threading;

    public class DiscoveryException : Exception
    {
        private string mStackTrace;

        internal DiscoveryException(string message, Exception innerException) : base(message, innerException)
        {
            this.SetStackTrace();
        }

        public override string StackTrace
        {
            get
            {
                return this.mStackTrace;
            }
        }

        /// <summary>
        /// Drops the first two lines of the current thread's trace, the frames of this method and
        /// the constructor, so the trace begins at the creator. With fewer lines, IndexOf yields
        /// -1, the offset falls back to 0 and the full text is kept.
        /// </summary>
        private void SetStackTrace()
        {
            StackTrace trace = new StackTrace(Thread.CurrentThread, true);
            string text = trace.ToString();
            var offset = 0;
            for (var i = 0; i < 2; i++)
            {
                offset = text.IndexOf('\n', offset) + 1;
            }
            if (offset < text.Length)
            {
                this.mStackTrace = text.Substring(offset);
            }
            else
            {
                this.mStackTrace = text;
            }
        }
    }
}
