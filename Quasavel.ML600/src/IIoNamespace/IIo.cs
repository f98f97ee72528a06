#pragma warning disable 01591

namespace Quasavel.ML600.IIoNamespace
{
  using System;
  using System.Runtime.InteropServices;
  using Quasavel.Components.TransportLayer.Protocols;

  /// <summary>
  /// Contract for the instrument's event queue, 8-bit digital I/O port and left/right probe
  /// queries. Each operation has four overloads: plain, with a call timeout, with warnings returned
  /// as a HoiResult, and with both. Every parameter and return that stands for one of the enums
  /// below crosses the interface as a byte, so those enum values must stay within 0..255. Within
  /// each region the plain overload carries a HoiType second number one lower than the other three
  /// overloads, which share one value. Each method's plain overload repeats the number used by the
  /// previous method's extended overloads. Reordering or inserting methods therefore shifts these
  /// numbers for every method after the change. The TimeOutMS argument of GetNextEvent waits on the
  /// device for an event, with 0 meaning wait forever. The TimeSpan argument is a separate limit on
  /// the call itself. Passing TimeOutMS 0 with a short TimeSpan can end the call before any event
  /// is posted.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("87471502-74EE-47FA-8F98-C01657EE2E5D")]
  public interface
  IIo
  {
    #region "GetNextEvent"

    /// <summary>
    /// <para>Gets the next event from the event queue.</para>
    /// </summary>
    /// <param name="TimeOutMS">Timeout in milliseconds (0 = infinite) waiting for event to be posted</param>
    /// <param name="Param1">First event parameter, ignored if no event occurred</param>
    /// <param name="Param2">Second event parameter, ignored if no event occurred</param>
    /// <returns>0 = Event occured, 1 = Timeout, no event occured</returns>
    [HoiType(0, 1, HoiType.HoiMethodType.Status)]
    byte
    GetNextEvent(uint TimeOutMS, out byte Param1, out byte Param2);

    /// <summary>
    /// <para>Gets the next event from the event queue.</para>
    /// </summary>
    /// <param name="TimeOutMS">Timeout in milliseconds (0 = infinite) waiting for event to be posted</param>
    /// <param name="Param1">First event parameter, ignored if no event occurred</param>
    /// <param name="Param2">Second event parameter, ignored if no event occurred</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>0 = Event occured, 1 = Timeout, no event occured</returns>
    [HoiType(0, 2, HoiType.HoiMethodType.Status)]
    byte
    GetNextEvent(uint TimeOutMS, out byte Param1, out byte Param2, TimeSpan timeout);

    /// <summary>
    /// <para>Gets the next event from the event queue.</para>
    /// </summary>
    /// <param name="TimeOutMS">Timeout in milliseconds (0 = infinite) waiting for event to be posted</param>
    /// <param name="Param1">First event parameter, ignored if no event occurred</param>
    /// <param name="Param2">Second event parameter, ignored if no event occurred</param>
    /// <param name="warnings">Warnings associated with this operation</param>
    /// <returns>0 = Event occured, 1 = Timeout, no event occured</returns>
    [HoiType(0, 2, HoiType.HoiMethodType.Status)]
    byte
    GetNextEvent(uint TimeOutMS, out byte Param1, out byte Param2, out HoiResult warnings);

    /// <summary>
    /// <para>Gets the next event from the event queue.</para>
    /// </summary>
    /// <param name="TimeOutMS">Timeout in milliseconds (0 = infinite) waiting for event to be posted</param>
    /// <param name="Param1">First event parameter, ignored if no event occurred</param>
    /// <param name="Param2">Second event parameter, ignored if no event occurred</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation</param>
    /// <returns>0 = Event occured, 1 = Timeout, no event occured</returns>
    [HoiType(0, 2, HoiType.HoiMethodType.Status)]
    byte
    GetNextEvent(uint TimeOutMS, out byte Param1, out byte Param2, TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "PostEvent"

    /// <summary>
    /// <para>Posts an event to the event queue.</para>
    /// </summary>
    /// <param name="eEvent">Event to post.</param>
    /// <param name="Param1">First event parameter.</param>
    /// <param name="Param2">Second event parameter.</param>
    [HoiType(0, 2, HoiType.HoiMethodType.Command)]
    void
    PostEvent(byte eEvent, byte Param1, byte Param2);

    /// <summary>
    /// <para>Posts an event to the event queue.</para>
    /// </summary>
    /// <param name="eEvent">Event to post.</param>
    /// <param name="Param1">First event parameter.</param>
    /// <param name="Param2">Second event parameter.</param>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 3, HoiType.HoiMethodType.Command)]
    void
    PostEvent(byte eEvent, byte Param1, byte Param2, TimeSpan timeout);

    /// <summary>
    /// <para>Posts an event to the event queue.</para>
    /// </summary>
    /// <param name="eEvent">Event to post.</param>
    /// <param name="Param1">First event parameter.</param>
    /// <param name="Param2">Second event parameter.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 3, HoiType.HoiMethodType.Command)]
    void
    PostEvent(byte eEvent, byte Param1, byte Param2, out HoiResult warnings);

    /// <summary>
    /// <para>Posts an event to the event queue.</para>
    /// </summary>
    /// <param name="eEvent">Event to post.</param>
    /// <param name="Param1">First event parameter.</param>
    /// <param name="Param2">Second event parameter.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 3, HoiType.HoiMethodType.Command)]
    void
    PostEvent(byte eEvent, byte Param1, byte Param2, TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "PurgeEventQueue"

    /// <summary>Remove all events from the queue.</summary>
    [HoiType(0, 3, HoiType.HoiMethodType.Command)]
    void
    PurgeEventQueue();

    /// <summary>Remove all events from the queue.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 4, HoiType.HoiMethodType.Command)]
    void
    PurgeEventQueue(TimeSpan timeout);

    /// <summary>Remove all events from the queue.</summary>
    [HoiType(0, 4, HoiType.HoiMethodType.Command)]
    void
    PurgeEventQueue(out HoiResult warnings);

    /// <summary>Remove all events from the queue.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 4, HoiType.HoiMethodType.Command)]
    void
    PurgeEventQueue(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "GetMissedEventCounter"

    /// <summary>Gets the counter of events that have been missed after queue overrun.</summary>
    /// <returns>Missed event counter</returns>
    [HoiType(0, 4, HoiType.HoiMethodType.Status)]
    ushort
    GetMissedEventCounter();

    /// <summary>Gets the counter of events that have been missed after queue overrun.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>Missed event counter</returns>
    [HoiType(0, 5, HoiType.HoiMethodType.Status)]
    ushort
    GetMissedEventCounter(TimeSpan timeout);

    /// <summary>Gets the counter of events that have been missed after queue overrun.</summary>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Missed event counter</returns>
    [HoiType(0, 5, HoiType.HoiMethodType.Status)]
    ushort
    GetMissedEventCounter(out HoiResult warnings);

    /// <summary>Gets the counter of events that have been missed after queue overrun.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Missed event counter</returns>
    [HoiType(0, 5, HoiType.HoiMethodType.Status)]
    ushort
    GetMissedEventCounter(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "ResetMissedEventCounter"

    /// <summary>Resets the missed event counter.</summary>
    [HoiType(0, 5, HoiType.HoiMethodType.Command)]
    void
    ResetMissedEventCounter();

    /// <summary>Resets the missed event counter.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 6, HoiType.HoiMethodType.Command)]
    void
    ResetMissedEventCounter(TimeSpan timeout);

    /// <summary>Resets the missed event counter.</summary>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 6, HoiType.HoiMethodType.Command)]
    void
    ResetMissedEventCounter(out HoiResult warnings);

    /// <summary>Resets the missed event counter.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 6, HoiType.HoiMethodType.Command)]
    void
    ResetMissedEventCounter(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "WriteIOByte"

    /// <summary>Writes a byte to the 8-bit digital output port.</summary>
    /// <param name="Value">Digital output value.</param>
    [HoiType(0, 6, HoiType.HoiMethodType.Command)]
    void
    WriteIOByte(byte Value);

    /// <summary>Writes a byte to the 8-bit digital output port.</summary>
    /// <param name="Value">Digital output value.</param>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 7, HoiType.HoiMethodType.Command)]
    void
    WriteIOByte(byte Value, TimeSpan timeout);

    /// <summary>Writes a byte to the 8-bit digital output port.</summary>
    /// <param name="Value">Digital output value.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 7, HoiType.HoiMethodType.Command)]
    void
    WriteIOByte(byte Value, out HoiResult warnings);

    /// <summary>Writes a byte to the 8-bit digital output port.</summary>
    /// <param name="Value">Digital output value.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 7, HoiType.HoiMethodType.Command)]
    void
    WriteIOByte(byte Value, TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "WriteIOBit"

    /// <summary>
    /// <para>Sets a single bit within the 8-bit digital output port.</para>
    /// </summary>
    /// <param name="Offset">Bit number (0..7).</param>
    /// <param name="State">false = off, true = on.</param>
    [HoiType(0, 7, HoiType.HoiMethodType.Command)]
    void
    WriteIOBit(byte Offset, bool State);

    /// <summary>
    /// <para>Sets a single bit within the 8-bit digital output port.</para>
    /// </summary>
    /// <param name="Offset">Bit number (0..7).</param>
    /// <param name="State">false = off, true = on.</param>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 8, HoiType.HoiMethodType.Command)]
    void
    WriteIOBit(byte Offset, bool State, TimeSpan timeout);

    /// <summary>
    /// <para>Sets a single bit within the 8-bit digital output port.</para>
    /// </summary>
    /// <param name="Offset">Bit number (0..7).</param>
    /// <param name="State">false = off, true = on.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 8, HoiType.HoiMethodType.Command)]
    void
    WriteIOBit(byte Offset, bool State, out HoiResult warnings);

    /// <summary>
    /// <para>Sets a single bit within the 8-bit digital output port.</para>
    /// </summary>
    /// <param name="Offset">Bit number (0..7).</param>
    /// <param name="State">false = off, true = on.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 8, HoiType.HoiMethodType.Command)]
    void
    WriteIOBit(byte Offset, bool State, TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "ReadIOByte"

    /// <summary>Reads the current state of the 8-bit digital input port.</summary>
    /// <returns>Digital input value.</returns>
    [HoiType(0, 8, HoiType.HoiMethodType.Command)]
    byte
    ReadIOByte();

    /// <summary>Reads the current state of the 8-bit digital input port.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>Digital input value.</returns>
    [HoiType(0, 9, HoiType.HoiMethodType.Command)]
    byte
    ReadIOByte(TimeSpan timeout);

    /// <summary>Reads the current state of the 8-bit digital input port.</summary>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Digital input value.</returns>
    [HoiType(0, 9, HoiType.HoiMethodType.Command)]
    byte
    ReadIOByte(out HoiResult warnings);

    /// <summary>Reads the current state of the 8-bit digital input port.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Digital input value.</returns>
    [HoiType(0, 9, HoiType.HoiMethodType.Command)]
    byte
    ReadIOByte(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "ReadIOBit"

    /// <summary>Reads single bits from the 8-bit digital input port.</summary>
    /// <param name="Offset">Bit number (0..7).</param>
    /// <returns>True if bit set.</returns>
    [HoiType(0, 9, HoiType.HoiMethodType.Command)]
    bool
    ReadIOBit(byte Offset);

    /// <summary>Reads single bits from the 8-bit digital input port.</summary>
    /// <param name="Offset">Bit number (0..7).</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>True if bit set.</returns>
    [HoiType(0, 10, HoiType.HoiMethodType.Command)]
    bool
    ReadIOBit(byte Offset, TimeSpan timeout);

    /// <summary>Reads single bits from the 8-bit digital input port.</summary>
    /// <param name="Offset">Bit number (0..7).</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>True if bit set.</returns>
    [HoiType(0, 10, HoiType.HoiMethodType.Command)]
    bool
    ReadIOBit(byte Offset, out HoiResult warnings);

    /// <summary>Reads single bits from the 8-bit digital input port.</summary>
    /// <param name="Offset">Bit number (0..7).</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>True if bit set.</returns>
    [HoiType(0, 10, HoiType.HoiMethodType.Command)]
    bool
    ReadIOBit(byte Offset, TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "GetProbeType"

    /// <summary>
    /// <para>Gets the type of probe of the left or right side.</para>
    /// </summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <returns>Returns the probe type.</returns>
    [HoiType(0, 10, HoiType.HoiMethodType.Status)]
    byte
    GetProbeType(byte eProbeSide);

    /// <summary>
    /// <para>Gets the type of probe of the left or right side.</para>
    /// </summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>Returns the probe type.</returns>
    [HoiType(0, 11, HoiType.HoiMethodType.Status)]
    byte
    GetProbeType(byte eProbeSide, TimeSpan timeout);

    /// <summary>
    /// <para>Gets the type of probe of the left or right side.</para>
    /// </summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Returns the probe type.</returns>
    [HoiType(0, 11, HoiType.HoiMethodType.Status)]
    byte
    GetProbeType(byte eProbeSide, out HoiResult warnings);

    /// <summary>
    /// <para>Gets the type of probe of the left or right side.</para>
    /// </summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Returns the probe type.</returns>
    [HoiType(0, 11, HoiType.HoiMethodType.Status)]
    byte
    GetProbeType(byte eProbeSide, TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "SetProbeLed"

    /// <summary>
    /// <para>Sets the LED of a probe of the left or right side.</para>
    /// </summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="eProbeLedColor">LED color.</param>
    [HoiType(0, 11, HoiType.HoiMethodType.Command)]
    void
    SetProbeLed(byte eProbeSide, byte eProbeLedColor);

    /// <summary>
    /// <para>Sets the LED of a probe of the left or right side.</para>
    /// </summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="eProbeLedColor">LED color.</param>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 12, HoiType.HoiMethodType.Command)]
    void
    SetProbeLed(byte eProbeSide, byte eProbeLedColor, TimeSpan timeout);

    /// <summary>
    /// <para>Sets the LED of a probe of the left or right side.</para>
    /// </summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="eProbeLedColor">LED color.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 12, HoiType.HoiMethodType.Command)]
    void
    SetProbeLed(byte eProbeSide, byte eProbeLedColor, out HoiResult warnings);

    /// <summary>
    /// <para>Sets the LED of a probe of the left or right side.</para>
    /// </summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="eProbeLedColor">LED color.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 12, HoiType.HoiMethodType.Command)]
    void
    SetProbeLed(byte eProbeSide, byte eProbeLedColor, TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "GetProbeLed"

    /// <summary>Gets the LED status of a probe of the left or right side.</summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <returns>LED color.</returns>
    [HoiType(0, 12, HoiType.HoiMethodType.Status)]
    byte
    GetProbeLed(byte eProbeSide);

    /// <summary>Gets the LED status of a probe of the left or right side.</summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>LED color.</returns>
    [HoiType(0, 13, HoiType.HoiMethodType.Status)]
    byte
    GetProbeLed(byte eProbeSide, TimeSpan timeout);

    /// <summary>Gets the LED status of a probe of the left or right side.</summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>LED color.</returns>
    [HoiType(0, 13, HoiType.HoiMethodType.Status)]
    byte
    GetProbeLed(byte eProbeSide, out HoiResult warnings);

    /// <summary>Gets the LED status of a probe of the left or right side.</summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>LED color.</returns>
    [HoiType(0, 13, HoiType.HoiMethodType.Status)]
    byte
    GetProbeLed(byte eProbeSide, TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "GetSmartProbeVersion"

    /// <summary>
    /// <para>Gets the firmware version installed on the smart probe.</para>
    /// </summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <returns>Firmware version.</returns>
    [HoiType(0, 13, HoiType.HoiMethodType.Status)]
    byte
    GetSmartProbeVersion(byte eProbeSide);

    /// <summary>
    /// <para>Gets the firmware version installed on the smart probe.</para>
    /// </summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>Firmware version.</returns>
    [HoiType(0, 14, HoiType.HoiMethodType.Status)]
    byte
    GetSmartProbeVersion(byte eProbeSide, TimeSpan timeout);

    /// <summary>
    /// <para>Gets the firmware version installed on the smart probe.</para>
    /// </summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Firmware version.</returns>
    [HoiType(0, 14, HoiType.HoiMethodType.Status)]
    byte
    GetSmartProbeVersion(byte eProbeSide, out HoiResult warnings);

    /// <summary>
    /// <para>Gets the firmware version installed on the smart probe.</para>
    /// </summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Firmware version.</returns>
    [HoiType(0, 14, HoiType.HoiMethodType.Status)]
    byte
    GetSmartProbeVersion(byte eProbeSide, TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "GetProbeDecoderValue"

    /// <summary>Gets the raw value returned from the smart probe's decoder.</summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <returns>Decoder Raw Value.</returns>
    [HoiType(0, 14, HoiType.HoiMethodType.Status)]
    byte
    GetProbeDecoderValue(byte eProbeSide);

    /// <summary>Gets the raw value returned from the smart probe's decoder.</summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>Decoder Raw Value.</returns>
    [HoiType(0, 15, HoiType.HoiMethodType.Status)]
    byte
    GetProbeDecoderValue(byte eProbeSide, TimeSpan timeout);

    /// <summary>Gets the raw value returned from the smart probe's decoder.</summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Decoder Raw Value.</returns>
    [HoiType(0, 15, HoiType.HoiMethodType.Status)]
    byte
    GetProbeDecoderValue(byte eProbeSide, out HoiResult warnings);

    /// <summary>Gets the raw value returned from the smart probe's decoder.</summary>
    /// <param name="eProbeSide">Indicates left or right probe.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Decoder Raw Value.</returns>
    [HoiType(0, 15, HoiType.HoiMethodType.Status)]
    byte
    GetProbeDecoderValue(byte eProbeSide, TimeSpan timeout, out HoiResult warnings);

    #endregion

  }

  /// <summary>
  /// Values passed as Param1 of a probe-button event and read back through GetNextEvent. Only eight
  /// buttons are defined, numbered from zero, so button N is sent as N - 1.
  /// </summary>
  [ComVisible(true)]
  [Guid("2B9C7145-38F6-4BE2-BA88-137423CD92B4")]
  public enum
  EVENT_PROBE_BUTTON_PARAM1
  {
    /// <summary>
    /// BUTTON1 is 0, so a Param1 of 0 is a real button and not "no value". Param1 is meaningful
    /// only when GetNextEvent returns 0.
    /// </summary>
    EVENT_PROBE_BUTTON_PARAM1_BUTTON1 = 0,
    EVENT_PROBE_BUTTON_PARAM1_BUTTON2 = 1,
    EVENT_PROBE_BUTTON_PARAM1_BUTTON3 = 2,
    EVENT_PROBE_BUTTON_PARAM1_BUTTON4 = 3,
    EVENT_PROBE_BUTTON_PARAM1_BUTTON5 = 4,
    EVENT_PROBE_BUTTON_PARAM1_BUTTON6 = 5,
    EVENT_PROBE_BUTTON_PARAM1_BUTTON7 = 6,
    /// <summary>
    /// Highest defined button. A larger Param1 byte has no name here, and casting it to this enum
    /// gives an unnamed value.
    /// </summary>
    EVENT_PROBE_BUTTON_PARAM1_BUTTON8 = 7,
  } ;

  /// <summary>
  /// Values passed as Param2 of a probe-button event, giving what happened to the button named by
  /// Param1.
  /// </summary>
  [ComVisible(true)]
  [Guid("95FFC39D-183E-48F7-B32B-B97459B9FCAF")]
  public enum
  EVENT_PROBE_BUTTON_PARAM2
  {
    /// <summary>
    /// DOWN is 0, so a zeroed Param2 left from a timed-out GetNextEvent looks like a press. Check
    /// the return value before using it.
    /// </summary>
    EVENT_PROBE_BUTTON_PARAM2_DOWN = 0,
    EVENT_PROBE_BUTTON_PARAM2_UP = 1,
    /// <summary>
    /// CLICK is listed with DOWN and UP as a separate value. Code handling button events should not
    /// assume it only ever sees a DOWN/UP pair.
    /// </summary>
    EVENT_PROBE_BUTTON_PARAM2_CLICK = 2,
  } ;

  /// <summary>
  /// Error codes specific to the I/O interface. Each interface namespace defines its own Error
  /// enum, and the first code in each is 3841 (0x0F01). The same number therefore means different
  /// things depending on which interface reported it.
  /// </summary>
  [ComVisible(true)]
  [Guid("C713AB4D-5A5F-4EA1-A2DF-564AEFE3D8D4")]
  public enum
  Error : short
  {
    /// <summary>
    /// 3841 is the first interface-specific code. It equals ML600ROOT_NOT_LOCK_OWNER,
    /// METHOD_EXECUTER_RESET_ERROR and CONFIGURATION_INVALID_PASSWORD, so decode it only against
    /// this interface.
    /// </summary>
    IO_INCOMPATIBLE_FPGA = 3841,
  } ;

  /// <summary>
  /// Colour values for SetProbeLed and GetProbeLed, passed as a byte. The members are not in
  /// numeric order: GREEN is 1 and RED is 2.
  /// </summary>
  [ComVisible(true)]
  [Guid("393C8E70-D895-4D60-8489-BBFB86528DDD")]
  public enum
  PROBE_LED_COLOR
  {
    /// <summary>
    /// OFF is 0, so a zeroed byte reads as the LED being off.
    /// </summary>
    PROBE_LED_COLOR_OFF = 0,
    PROBE_LED_COLOR_RED = 2,
    PROBE_LED_COLOR_GREEN = 1,
    /// <summary>
    /// YELLOW is 3, which is GREEN | RED (1 | 2). Changing GREEN or RED without YELLOW breaks that
    /// relationship.
    /// </summary>
    PROBE_LED_COLOR_YELLOW = 3,
  } ;

  /// <summary>
  /// Side selector passed as eProbeSide to the probe methods. Only two sides are defined.
  /// </summary>
  [ComVisible(true)]
  [Guid("988CC5AE-8180-4D6C-82DF-7E113760A384")]
  public enum
  PROBE_SIDE
  {
    /// <summary>
    /// LEFT is 0, so an unset or default byte selects the left probe.
    /// </summary>
    PROBE_SIDE_LEFT = 0,
    PROBE_SIDE_RIGHT = 1,
  } ;

  /// <summary>
  /// Values returned by GetProbeType as a byte.
  /// </summary>
  [ComVisible(true)]
  [Guid("DE13AD06-242C-40E3-BA61-3B80689F3D5F")]
  public enum
  PROBE_TYPE
  {
    /// <summary>
    /// NONE is 0, so a zeroed result reads as no probe present.
    /// </summary>
    PROBE_TYPE_NONE = 0,
    /// <summary>
    /// Only LEGACY is named. Any other returned byte has no member here and should be handled
    /// rather than cast blindly.
    /// </summary>
    PROBE_TYPE_LEGACY = 1,
  } ;

}
#pragma warning restore 01591
