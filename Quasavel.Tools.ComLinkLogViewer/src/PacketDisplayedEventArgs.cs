/*
 * Event data that carries one Displayed flag; the private parameterless constructor makes every
 * creator supply it.
 */
using System;

namespace Quasavel.Tools.ComLinkLogViewer
{
    class PacketDisplayedEventArgs : EventArgs
    {
        internal bool Displayed;
        private PacketDisplayedEventArgs() :
            base()
        {
        }
        internal PacketDisplayedEventArgs(bool displayed) :
            base()
        {
            Displayed = displayed;
        }
    }
}
