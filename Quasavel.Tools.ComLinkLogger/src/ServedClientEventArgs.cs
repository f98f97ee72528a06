/*
 * Event data naming what happened to a served client, with Tag holding the related object;
 * TcpServer puts the ComLinkLoggerClient concerned there.
 */
using System;

namespace Quasavel.Tools.ComLinkLogger
{
    public class ServedClientEventArgs : EventArgs
    {
        private ServedClientEventType mEventType;
        private Object mTag;

        public ServedClientEventType EventType
        {
            get { return mEventType; }
            set { mEventType = value; }
        }


        public Object Tag
        {
            get { return mTag; }
            set { mTag = value; }
        }
    }
}
