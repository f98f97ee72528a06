/*
 * Carries a DiscoveryException to DiscoveryError handlers, which is how failures on listener
 * threads reach the code that started discovery.
 */
namespace Quasavel.Components.TransportLayer.Discovery
{
    using System;
    using System.Net.NetworkInformation;

    public class DiscoveryExceptionEventArgs : EventArgs
    {
        private DiscoveryException mException;

        internal DiscoveryExceptionEventArgs(DiscoveryException exception)
        {
            this.mException = exception;
        }

        public DiscoveryException Exception
        {
            get
            {
                return this.mException;
            }
        }
    }
}
