/*
 * Event data that carries a delta time as text; the private parameterless constructor makes every
 * creator supply that text.
 */
using System;

namespace Quasavel.Tools.ComLinkLogViewer
{
    class DeltaTimeEventArgs : EventArgs
    {
        internal string DeltaTime;
        private DeltaTimeEventArgs() :
            base()
        {
        }
        internal DeltaTimeEventArgs(string deltaTime) :
            base()
        {
            DeltaTime = deltaTime;
        }
    }
}
