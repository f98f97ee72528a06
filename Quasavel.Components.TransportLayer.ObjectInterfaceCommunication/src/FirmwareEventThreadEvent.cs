using System;
using System.Threading;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{

    // Simple helper class for waiting on events.
    class FirmwareEventThreadEvent
    {
        internal enum EventType
        {
            None,
            Terminate,
            FirmwareEvent
        };

        /// <summary>
        /// An auto-reset event wakes exactly one waiter per Set and then resets itself.
        /// </summary>
        private AutoResetEvent mEvent;
        private EventType mEventType;

        // Constructor.
        internal FirmwareEventThreadEvent()
        {
            // Create the auto-reset event.
            mEvent = new AutoResetEvent(false);
        }

        // Sets the event.
        internal void Set(EventType type)
        {
            // Remember the type; a pending terminate request is kept until it is read.
            lock (mEvent)
            {
                if (mEventType != EventType.Terminate)
                    mEventType = type;
            }

            // Let the waiting thread continue...
            mEvent.Set();
        }

        // Resets the event.
        internal void Reset()
        {
            mEvent.Reset();
        }

        // Wait on this event.
        internal EventType WaitOne(int millisecondsTimeout, bool exitContext)
        {
            try
            {
                // Wait on the event...
                if (mEvent.WaitOne(millisecondsTimeout, exitContext) == false)
                    return EventType.None;
            }
            catch (Exception)
            {
                // Any wait failure, such as a disposed handle, is also reported as None.
                return EventType.None;
            }

            // Return the event...
            lock (mEvent)
            {
                EventType type = mEventType;
                mEventType = EventType.None;
                return type;
            }
        }
    }
}
