// Stand-in for the ML600's front panel (CFrontPanel), method executer (CMethodExecuter), I/O
// (CIo) and diagnostics (CTest); see ML600.cs.
using System;
using System.Collections.Generic;
using System.Threading;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    /// <summary>
    /// The front panel at 288: LED state, LED brightness (0..100 %) and the buttons.
    /// </summary>
    public class ML600FrontPanel : ML600Object
    {
        private byte mLedState;
        private byte[] mLedPercent = { 100, 100, 100 };     // LED_ALARM, LED_READY, LED_POWER
        private bool mButtonsEnabled = true;

        public ML600FrontPanel(ushort moduleId)
            : base("FrontPanel", moduleId, 288)
        {
        }

        [HoiParameterType(0, typeof(byte), "eState", HoiParameterType.Direction.In)]
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SetLedState(byte eState) { mLedState = eState; }

        [HoiParameterType(0, typeof(bool), "Enabled", HoiParameterType.Direction.In)]
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void SetButtonsEnable(bool enabled) { mButtonsEnabled = enabled; }

        [HoiParameterType(0, typeof(bool), "enabled", HoiParameterType.Direction.Out)]
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void AreButtonsEnabled(out bool enabled) { enabled = mButtonsEnabled; }

        [HoiParameterType(0, typeof(byte), "eLed", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(byte), "Percent", HoiParameterType.Direction.In)]
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void SetLedPercent(byte eLed, byte percent)
        {
            if (eLed >= mLedPercent.Length || percent > 100)
            {
                throw InvalidParameter(4);
            }
            mLedPercent[eLed] = percent;
        }

        [HoiParameterType(0, typeof(byte), "Min", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(byte), "Max", HoiParameterType.Direction.Out)]
        [HoiType(1, 5, HoiType.HoiMethodType.Status)]
        public void GetValidLedPercentRange(out byte min, out byte max)
        {
            min = 0;
            max = 100;
        }

        [HoiParameterType(0, typeof(bool), "priming", HoiParameterType.Direction.Out)]
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public void IsPriming(out bool priming) { priming = false; }

        internal override void Reset()
        {
            mLedState = 0;
            mButtonsEnabled = true;
        }
    }

    /// <summary>
    /// The method executer at 290: a stored method (its name), started and aborted. A started
    /// method runs until aborted; after an abort GetMethodResult reports 0x0F09 ("The method was
    /// aborted"), and Start without a stored method reports 0x0F08 (load error).
    /// </summary>
    public class ML600MethodExecuter : ML600Object
    {
        private const byte StateRunning = 0;
        private const byte StateStopped = 1;

        private string mMethodName = "";
        private byte mState = StateStopped;
        private bool mAborted;
        private bool mAutoRun;

        public ML600MethodExecuter(ushort moduleId)
            : base("MethodExecuter", moduleId, 290)
        {
        }

        [HoiParameterType(0, typeof(bool), "valid", HoiParameterType.Direction.Out)]
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void IsValid(out bool valid) { valid = mMethodName.Length > 0; }

        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void Start()
        {
            if (mMethodName.Length == 0)
            {
                throw DeviceError(2, 0x0F08);
            }
            mState = StateRunning;
            mAborted = false;
        }

        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void Abort()
        {
            if (mState == StateRunning)
            {
                mState = StateStopped;
                mAborted = true;
            }
        }

        [HoiParameterType(0, typeof(byte), "eState", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetExecuterState(out byte eState) { eState = mState; }

        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void GetMethodResult()
        {
            if (mAborted)
            {
                throw DeviceError(5, 0x0F09);
            }
        }

        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void Erase()
        {
            mMethodName = "";
            mState = StateStopped;
            mAborted = false;
        }

        [HoiParameterType(0, typeof(bool), "AutoRun", HoiParameterType.Direction.In)]
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void SetAutoRun(bool autoRun) { mAutoRun = autoRun; }

        [HoiParameterType(0, typeof(bool), "autoRun", HoiParameterType.Direction.Out)]
        [HoiType(1, 8, HoiType.HoiMethodType.Command)]
        public void GetAutoRun(out bool autoRun) { autoRun = mAutoRun; }

        [HoiParameterType(0, typeof(string), "methodName", HoiParameterType.Direction.Out)]
        [HoiType(1, 9, HoiType.HoiMethodType.Status)]
        public void GetMethodName(out string methodName) { methodName = mMethodName; }

        [HoiParameterType(0, typeof(string), "MethodName", HoiParameterType.Direction.In)]
        [HoiType(1, 10, HoiType.HoiMethodType.Command)]
        public void SetMethodName(string methodName) { mMethodName = methodName ?? ""; }

        [HoiParameterType(0, typeof(int), "line", HoiParameterType.Direction.Out)]
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void GetErrorLineNumber(out int line) { line = 0; }

        internal override void Reset()
        {
            mState = StateStopped;
            mAborted = false;
        }

        internal override void RestoreFactoryDefaults()
        {
            mMethodName = "";
            mAutoRun = false;
        }
    }

    /// <summary>
    /// The I/O object at 291: an event queue (16 deep; events past that are counted as missed),
    /// an 8-bit general-purpose port and the probe LEDs of both sides.
    /// </summary>
    public class ML600Io : ML600Object
    {
        private const int QueueDepth = 16;
        private const uint MaxWaitMs = 1000;

        private Queue<byte[]> mEvents = new Queue<byte[]>();
        private ushort mMissed;
        private byte mPort;
        private byte[] mProbeLed = new byte[2];

        public ML600Io(ushort moduleId)
            : base("Io", moduleId, 291)
        {
        }

        /// <summary>
        /// The next event as Param1, Param2 and the event; EVENT_TIME_OUT (0) when none comes
        /// within the time given (at most a second here).
        /// </summary>
        [HoiParameterType(0, typeof(uint), "TimeOutMS", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(byte), "Param1", HoiParameterType.Direction.Out)]
        [HoiParameterType(2, typeof(byte), "Param2", HoiParameterType.Direction.Out)]
        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public byte GetNextEvent(uint timeOutMs, out byte param1, out byte param2)
        {
            byte[] e = null;
            lock (mEvents)
            {
                if (mEvents.Count == 0)
                {
                    Monitor.Wait(mEvents, (int)Math.Min(timeOutMs, MaxWaitMs));
                }
                if (mEvents.Count > 0)
                {
                    e = mEvents.Dequeue();
                }
            }
            if (e == null)
            {
                e = new byte[] { 0, 0, 0 };
            }
            param1 = e[1];
            param2 = e[2];
            return e[0];
        }

        [HoiParameterType(0, typeof(byte), "eEvent", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(byte), "Param1", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(byte), "Param2", HoiParameterType.Direction.In)]
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void PostEvent(byte eEvent, byte param1, byte param2)
        {
            lock (mEvents)
            {
                if (mEvents.Count >= QueueDepth)
                {
                    mMissed++;
                    return;
                }
                mEvents.Enqueue(new byte[] { eEvent, param1, param2 });
                Monitor.PulseAll(mEvents);
            }
        }

        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void PurgeEventQueue()
        {
            lock (mEvents)
            {
                mEvents.Clear();
            }
        }

        [HoiParameterType(0, typeof(ushort), "missed", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetMissedEventCounter(out ushort missed) { missed = mMissed; }

        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void ResetMissedEventCounter() { mMissed = 0; }

        [HoiParameterType(0, typeof(byte), "Value", HoiParameterType.Direction.In)]
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void WriteIOByte(byte value) { mPort = value; }

        [HoiParameterType(0, typeof(byte), "Offset", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(bool), "State", HoiParameterType.Direction.In)]
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void WriteIOBit(byte offset, bool state)
        {
            if (offset > 7)
            {
                throw InvalidParameter(7);
            }
            mPort = state ? (byte)(mPort | (1 << offset)) : (byte)(mPort & ~(1 << offset));
        }

        [HoiParameterType(0, typeof(byte), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 8, HoiType.HoiMethodType.Command)]
        public void ReadIOByte(out byte value) { value = mPort; }

        [HoiParameterType(0, typeof(byte), "Offset", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(bool), "state", HoiParameterType.Direction.Out)]
        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void ReadIOBit(byte offset, out bool state)
        {
            if (offset > 7)
            {
                throw InvalidParameter(9);
            }
            state = (mPort & (1 << offset)) != 0;
        }

        [HoiParameterType(0, typeof(byte), "eProbeSide", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(byte), "eProbeType", HoiParameterType.Direction.Out)]
        [HoiType(1, 10, HoiType.HoiMethodType.Status)]
        public void GetProbeType(byte eProbeSide, out byte eProbeType)
        {
            CheckSide(10, eProbeSide);
            eProbeType = 0;     // PROBE_TYPE_NONE
        }

        [HoiParameterType(0, typeof(byte), "eProbeSide", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(byte), "eProbeLedColor", HoiParameterType.Direction.In)]
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void SetProbeLed(byte eProbeSide, byte eProbeLedColor)
        {
            CheckSide(11, eProbeSide);
            if (eProbeLedColor > 3)
            {
                throw InvalidParameter(11);
            }
            mProbeLed[eProbeSide] = eProbeLedColor;
        }

        [HoiParameterType(0, typeof(byte), "eProbeSide", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(byte), "eProbeLedColor", HoiParameterType.Direction.Out)]
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public void GetProbeLed(byte eProbeSide, out byte eProbeLedColor)
        {
            CheckSide(12, eProbeSide);
            eProbeLedColor = mProbeLed[eProbeSide];
        }

        private void CheckSide(ushort methodId, byte eProbeSide)
        {
            if (eProbeSide > 1)
            {
                throw InvalidParameter(methodId);
            }
        }

        internal override void Reset()
        {
            PurgeEventQueue();
            mMissed = 0;
            mPort = 0;
            mProbeLed = new byte[2];
        }
    }

    /// <summary>
    /// Diagnostics at 292: hardware revision, the stepper debug bits and the external UART,
    /// whose output is looped back to its input.
    /// </summary>
    public class ML600Test : ML600Object
    {
        public const byte HardwareRevision = 3;
        private const int Channels = 4;

        private Queue<sbyte> mUart = new Queue<sbyte>();
        private bool[] mDebugBits = new bool[Channels];
        private byte mDebugChannel;

        public ML600Test(ushort moduleId)
            : base("Test", moduleId, 292)
        {
        }

        [HoiParameterType(0, typeof(byte), "revision", HoiParameterType.Direction.Out)]
        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public void GetHardwareRevision(out byte revision) { revision = HardwareRevision; }

        /// <summary>
        /// Selects the channel the FPGA debugs; its debug bit is set as it starts.
        /// </summary>
        [HoiParameterType(0, typeof(byte), "eChannel", HoiParameterType.Direction.In)]
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void SetFpgaDebugChannel(byte eChannel)
        {
            CheckChannel(2, eChannel);
            mDebugChannel = eChannel;
            mDebugBits[eChannel] = true;
        }

        [HoiParameterType(0, typeof(byte), "eChannel", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(bool), "set", HoiParameterType.Direction.Out)]
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void IsStepperDebugBitSet(byte eChannel, out bool set)
        {
            CheckChannel(3, eChannel);
            set = mDebugBits[eChannel];
        }

        [HoiParameterType(0, typeof(byte), "eChannel", HoiParameterType.Direction.In)]
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void ClearStepperDebugBit(byte eChannel)
        {
            CheckChannel(4, eChannel);
            mDebugBits[eChannel] = false;
        }

        [HoiParameterType(0, typeof(sbyte), "Data", HoiParameterType.Direction.In)]
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SendExternalUART(sbyte data)
        {
            lock (mUart)
            {
                mUart.Enqueue(data);
            }
        }

        /// <summary>
        /// The next byte received; GenericTimeOut when nothing was received.
        /// </summary>
        [HoiParameterType(0, typeof(uint), "TimoutMs", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(sbyte), "data", HoiParameterType.Direction.Out)]
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public void ReadExternalUART(uint timeoutMs, out sbyte data)
        {
            lock (mUart)
            {
                if (mUart.Count == 0)
                {
                    throw new SimulatorException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(
                        new Quasavel.Components.TransportLayer.Protocols.HcResultEx(mLocalAddress, 1, 6, Quasavel.Components.TransportLayer.Protocols.HcResult.GenericTimeOut)));
                }
                data = mUart.Dequeue();
            }
        }

        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void FlushExternalUARTReceiveBuffer()
        {
            lock (mUart)
            {
                mUart.Clear();
            }
        }

        private void CheckChannel(ushort methodId, byte eChannel)
        {
            if (eChannel >= Channels)
            {
                throw InvalidParameter(methodId);
            }
        }

        internal override void Reset()
        {
            FlushExternalUARTReceiveBuffer();
            mDebugBits = new bool[Channels];
        }
    }
}
