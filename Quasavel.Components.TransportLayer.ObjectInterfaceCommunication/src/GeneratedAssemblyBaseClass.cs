/*
 * Base for generated wrapper classes that reach instrument objects through a shared ComLink, which
 * a derived class must assign before any call that uses it. Event registration stores the source
 * address the link returns, and Address exposes a new HarpAddress built from it. Protocol
 * interface and method ids come from HoiTypeAttribute marks on members, read by reflection. Events
 * are dispatched by starting one new thread per handler, and a handler's exception is logged
 * through the link's logger rather than raised to the sender. Static helpers compare arrays
 * element by element and sum mixed values into a wrapping int.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Reflection;
using System.Threading;

using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ComLib;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// The constructor does nothing; mComLink and mSrcAddress start as null and default until a
    /// derived class or registration fills them.
    /// </summary>
    public abstract class GeneratedAssemblyBaseClass
    {
        /// <summary>
        /// Fans one event out to a fixed set of delegates, each on its own thread.
        /// </summary>
        [ComVisible(false)]
        protected class EventDispatcher<T>
        {
            /// <summary>
            /// Holds one delegate plus the sender and argument of a single dispatch; a new instance
            /// is made per handler, so these fields are never overwritten.
            /// </summary>
            private class EventDispatchThread
            {
                private ComLink mComLink;
                private System.Delegate mTheDelegate = null;
                private object mSender;
                private T mEventArgument;

                internal EventDispatchThread(ComLink comLink, System.Delegate theDelegate)
                {
                    mComLink = comLink;
                    mTheDelegate = theDelegate;
                }

                /// <summary>
                /// The fields are set before the thread starts so it sees them. The thread is a
                /// foreground thread and is not joined, so Run returns at once, and handlers
                /// started together may finish in any order.
                /// </summary>
                internal void Run(object sender, T e)
                {
                    this.mSender = sender;
                    this.mEventArgument = e;
                    ThreadStart method = new ThreadStart(this.TheThread);
                    Thread thread = new Thread(method);
                    thread.Start();
                }

                private void TheThread()
                {
                    try
                    {
                        // Reflection Invoke wraps any handler exception in a
                        // TargetInvocationException, which the catch below unwraps.
                        this.mTheDelegate.Method.Invoke(this.mTheDelegate.Target, new object[] { this.mSender, this.mEventArgument });
                    }
                    catch (Exception exc)
                    {
                        // Unwrapping makes the logged message and stack trace those of the handler
                        // rather than of the reflection call.
                        if (exc is TargetInvocationException && exc.InnerException != null)
                        {
                            exc = exc.InnerException;
                        }
                        // Puts the declaring type's full name before the method name; for example
                        // "Void OnStatus(...)" becomes "Void Ns.Consumer.OnStatus(...)".
                        string method = this.mTheDelegate.Method.ToString();
                        method = method.Replace(this.mTheDelegate.Method.Name, this.mTheDelegate.Method.ReflectedType.FullName + "." + this.mTheDelegate.Method.Name);
                        string message = string.Format("Event consumer \"{0}\" threw an exception.\r\nCareful inspection of the event handler and included stack trace should be made to ensure\r\nthat the exception has occured in the event handler and not in the generated assembly.\r\n\r\nException message and stack follow:\r\n{1}\r\n\r\n{2}", new object[] { method, exc.Message, exc.StackTrace });
                        // The exception is logged as an error under the link's guid and not
                        // rethrown, so one failing handler does not stop the others.
                        this.mComLink.mLogger.SendLogFileEntry(LoggingEntryType.Error, message, this.mComLink.mGuid);
                    }
                }
            }

            private ComLink mComLink;
            private System.Delegate[] mDelegates;

            public EventDispatcher(ComLink comLink, Delegate[] delegates)
            {
                this.mComLink = comLink;
                this.mDelegates = delegates;
            }

            /// <summary>
            /// Starts one thread per delegate; a null array throws here before any handler runs.
            /// </summary>
            public void Run(object sender, T e)
            {
                foreach (Delegate handler in this.mDelegates)
                {
                    EventDispatchThread thread = new EventDispatchThread(this.mComLink, handler);
                    thread.Run(sender, e);
                }
            }
        }

        /// <summary>
        /// AllowMultiple lets one property carry both a Status id for its getter and a Command id
        /// for its setter, which GetActionID(property, getter) tells apart.
        /// </summary>
        [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true), ComVisible(false)]
        public sealed class HoiTypeAttribute : Attribute
        {

            private byte mInterfaceID;
            private ushort mMethodID;
            private HoiMethodType mType;

            public HoiTypeAttribute(byte interfaceID, ushort methodID, HoiMethodType type)
            {
                this.mInterfaceID = interfaceID;
                this.mMethodID = methodID;
                this.mType = type;
            }

            public byte InterfaceD
            {
                get
                {
                    return this.mInterfaceID;
                }
            }

            public ushort MethodID
            {
                get
                {
                    return this.mMethodID;
                }
            }

            public HoiMethodType Type
            {
                get
                {
                    return this.mType;
                }
            }

            public enum HoiMethodType
            {
                Status = 0,
                Command = 3,
            }
        }


        [ComVisible(false)]
        public delegate void GenericEventHandler<T>(object sender, T e);

        /// <summary>
        /// Null until a derived class assigns it; every helper that uses it, except GetCpuVersions,
        /// dereferences it without a check.
        /// </summary>
        protected ComLink mComLink = null;
        /// <summary>
        /// Set only when RegisterForInstrumentEvents registers; unregistering leaves the last value
        /// in place.
        /// </summary>
        protected HarpAddress mSrcAddress;

        public GeneratedAssemblyBaseClass()
        {
        }

        /// <summary>
        /// A null handler throws before the link is touched. Registering stores the address the
        /// link returns, which Address then exposes.
        /// </summary>
        protected void RegisterForInstrumentEvents(bool register, ComLink.ComLinkEventHandler handler)
        {
            if (handler == null)
            {
                throw new ArgumentNullException("handler", string.Format("Attempting to {0} a null event handler.", register ? "register" : "unregister"));
            }
            if (register)
            {
                this.mSrcAddress = this.mComLink.RegisterForInstrumentEvents(handler);
            }
            else
            {
                this.mComLink.UnregisterForInstrumentEvents(handler);
            }
        }

        protected void RegisterInstrumentEvent(bool registerForEvent, HarpAddress srcAddress, HarpAddress dstAddress, byte producerInterfaceId, byte producerEventId)
        {
            this.mComLink.RegisterInstrumentEvent(registerForEvent, srcAddress, dstAddress, producerInterfaceId, producerEventId);
        }

        public void InsertErrorLogEntry(string text)
        {
            this.mComLink.mLogger.SendLogFileEntry(LoggingEntryType.Error, text, this.mComLink.mGuid);
        }

        /// <summary>
        /// Returns as soon as the threads are started; every handler gets the same eventArgument
        /// object at the same time, so the argument is shared across threads.
        /// </summary>
        [ComVisible(false)]
        protected void SendEvent<T>(Delegate[] delegates, object sender, T eventArgument)
        {
            EventDispatcher<T> dispatcher = new EventDispatcher<T>(this.mComLink, delegates);
            dispatcher.Run(sender, eventArgument);
        }

        /// <summary>
        /// Same as the array overload, with one delegate wrapped in an array.
        /// </summary>
        [ComVisible(false)]
        protected void SendEvent<T>(Delegate theDelegate, object sender, T eventArgument)
        {
            EventDispatcher<T> dispatcher = new EventDispatcher<T>(this.mComLink, new Delegate[] { theDelegate });
            dispatcher.Run(sender, eventArgument);
        }

        protected virtual void OnInstrumentEvent(object sender, InstrumentEventArgs e)
        {
        }

        public HarpAddress Address
        {
            get
            {
                return new HarpAddress(this.mSrcAddress);
            }
        }

        /// <summary>
        /// Takes the first matching attribute returned, inherited ones included; a member with none
        /// throws ArgumentException.
        /// </summary>
        public byte GetInterfaceID(MethodInfo method)
        {
            object[] customAttributes = method.GetCustomAttributes(typeof(HoiTypeAttribute), true);
            if (customAttributes.Length > 0)
            {
                HoiTypeAttribute attribute = (HoiTypeAttribute)customAttributes[0];
                return attribute.InterfaceD;
            }
            throw new ArgumentException("Unable to resolve this method's interface ID.");
        }

        public byte GetInterfaceID(PropertyInfo property)
        {
            object[] customAttributes = property.GetCustomAttributes(typeof(HoiTypeAttribute), true);
            if (customAttributes.Length > 0)
            {
                HoiTypeAttribute attribute = (HoiTypeAttribute)customAttributes[0];
                return attribute.InterfaceD;
            }
            throw new ArgumentException("Unable to resolve this method's interface ID.");
        }

        public ushort GetActionID(MethodInfo method)
        {
            object[] customAttributes = method.GetCustomAttributes(typeof(HoiTypeAttribute), true);
            if (customAttributes.Length > 0)
            {
                HoiTypeAttribute attribute = (HoiTypeAttribute)customAttributes[0];
                return attribute.MethodID;
            }
            throw new ArgumentException("Unable to resolve this method's action (method) ID.");
        }

        /// <summary>
        /// Returns the first attribute's id whether it is marked Status or Command, so a property
        /// with both gets whichever comes first.
        /// </summary>
        [Obsolete("This method only returns the property info for getters, not for setters. Use the overloaded version instead.")]
        public ushort GetActionID(PropertyInfo property)
        {
            object[] customAttributes = property.GetCustomAttributes(typeof(HoiTypeAttribute), true);
            if (customAttributes.Length > 0)
            {
                HoiTypeAttribute attribute = (HoiTypeAttribute)customAttributes[0];
                return attribute.MethodID;
            }
            throw new ArgumentException("Unable to resolve this method's action (method) ID.");
        }

        /// <summary>
        /// A getter takes the Status-marked id and a setter the Command-marked one. For example,
        /// with marks (5, 0x10, Status) and (5, 0x11, Command), getter true gives 0x10 and false
        /// gives 0x11. No matching mark throws ArgumentException.
        /// </summary>
        public ushort GetActionID(PropertyInfo property, bool getter)
        {
            object[] customAttributes = property.GetCustomAttributes(typeof(HoiTypeAttribute), true);
            HoiTypeAttribute attribute;
            if (customAttributes.Length > 0)
            {
                foreach (object customAttribute in customAttributes)
                {
                    attribute = (HoiTypeAttribute)customAttribute;
                    if ((getter && (attribute.Type == HoiTypeAttribute.HoiMethodType.Status)) || (!getter && (attribute.Type == HoiTypeAttribute.HoiMethodType.Command)))
                    {
                        return attribute.MethodID;
                    }
                }
            }
            throw new ArgumentException("Unable to resolve this method's action (method) ID.");
        }

        /// <summary>
        /// The address is checked first, then the link, and the call passes through to the link.
        /// </summary>
        protected DownloadInfo[] GetCpuVersions(HarpAddress address)
        {
            if (null == address)
            {
                throw new ArgumentNullException("address", "A reference to a IHarpAddress instance has not been set.");
            }
            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            return this.mComLink.GetModuleVersions(address);
        }

        /// <summary>
        /// Two nulls are equal, one null is not, and differing lengths are not. Otherwise elements
        /// are compared with Equals in order, so int[]{1} and long[]{1} differ because Int32.Equals
        /// rejects a boxed long. Any exception, such as a null element on the left, yields false.
        /// </summary>
        public static bool Equals(Array left, Array right)
        {
            if ((left == null) && (right == null))
            {
                return true;
            }
            if (left == null)
            {
                return false;
            }
            if (right == null)
            {
                return false;
            }
            try
            {
                if (left.Length == right.Length)
                {
                    for (int i = 0; i < left.Length; i++)
                    {
                        if (left.GetValue(i).Equals(right.GetValue(i)) == false)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A null array sums to 0; a null element throws from GetType. Each value's low 32 bits are
        /// added into an int, which wraps in an unchecked context. For example, short -2 is masked
        /// to 0xFFFFFFFE, which casts back to -2, and long 0x100000005 adds 5.
        /// </summary>
        public static int Add(Array data)
        {
            int num = 0;
            if (data != null)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    object obj1 = data.GetValue(i);
                    System.Type type = obj1.GetType();
                    const int THIRTY_TWO_BITS_SET = -1;
                    if (type == typeof(sbyte))
                    {
                        num += (int)(0xffffffffL & (sbyte)obj1);
                    }
                    else if (type == typeof(short))
                    {
                        num += (int)(0xffffffffL & ((short)obj1));
                    }
                    else if (type == typeof(int))
                    {
                        num += (int)(0xffffffffL & ((int)obj1));
                    }
                    else if (type == typeof(long))
                    {
                        num += (int)(0xffffffffL & ((long)obj1));
                    }
                    else if (type == typeof(byte))
                    {
                        // Unsigned values are zero-extended, so byte 200 adds 200.
                        num += (THIRTY_TWO_BITS_SET) & ((byte)obj1);
                    }
                    else if (type == typeof(ushort))
                    {
                        num += (THIRTY_TWO_BITS_SET) & ((ushort)obj1);
                    }
                    else if (type == typeof(uint))
                    {
                        num += (((THIRTY_TWO_BITS_SET) & ((int)((uint)obj1))));
                    }
                    else if (type == typeof(ulong))
                    {
                        num += ((int)(0xfffffffful & ((ulong)obj1)));
                    }
                    else if (type == typeof(double))
                    {
                        // The fraction is cut toward zero before masking: 4.9 adds 4, and -3.7
                        // goes through long to -3 and adds -3.
                        num += ((int)(0xfffffffful & ((double)obj1 < 0 ? (ulong)(long)((double)obj1) : (ulong)((double)obj1))));
                    }
                    else if (type == typeof(float))
                    {
                        num += ((int)(0xfffffffful & ((float)obj1 < 0 ? (ulong)(long)((float)obj1) : (ulong)((float)obj1))));
                    }
                    else if (type == typeof(HcResult))
                    {
                        // HcResult is matched here by its int value, ahead of the general enum
                        // branch below.
                        num += (int)(0xfffffffful & (uint)(int)((HcResult)obj1));
                    }
                    else if (type == typeof(string))
                    {
                        // Sums the string's ASCII bytes through the byte-array path, so "AB" adds
                        // 65 + 66 = 131; characters outside ASCII encode as '?' (63).
                        num += ((int)(0xffffffffL & Add(Encoding.ASCII.GetBytes((string)obj1))));
                    }
                    else if (type == typeof(bool))
                    {
                        num += ((bool)obj1) ? 1 : 0;
                    }
                    else if (type.IsEnum)
                    {
                        // Converts the enum to its underlying integer type and sums that through
                        // one recursive call.
                        num += Add(new object[] { Convert.ChangeType(obj1, Enum.GetUnderlyingType(type)) });
                    }
                    else
                    {
                        // Any other element type, such as char or decimal, stops the whole sum
                        // with ArgumentException.
                        throw new ArgumentException(string.Format("Attempt to sum an unsupported type. Type found: {0}.", type.Name));
                    }
                }
            }
            return num;
        }
    }
}
