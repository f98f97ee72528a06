#pragma warning disable 01591

namespace Quasavel.ML600.IMethodExecuterNamespace
{
  using System;
  using System.Runtime.InteropServices;
  using Quasavel.Components.TransportLayer.Protocols;

  /// <summary>
  /// Contract for the on-device script executer: validation, start and abort, state, result, erase,
  /// autorun, method name and error line. It uses the same four-overload and HoiType numbering
  /// scheme as the other interfaces. Start returns once the program has started, not when it
  /// finishes. Callers poll GetExecuterState for completion and then read the result and error
  /// line. GetErrorLineNumber returns -1 when there was no script error, so the return is signed.
  /// Both the autorun setting and erasing affect what runs after the next restart.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("C0A4B9B9-4F34-4A0D-A8E3-0258E0FA3EA1")]
  public interface
  IMethodExecuter
  {
    #region "IsValid"

    /// <summary>
    /// Determines if the program is syntactically valid. Use this to validate a script before downloading to the
    /// instrument.
    /// </summary>
    /// <returns>Return value.</returns>
    [HoiType(0, 1, HoiType.HoiMethodType.Command)]
    bool
    IsValid();

    /// <summary>
    /// Determines if the program is syntactically valid. Use this to validate a script before downloading to the
    /// instrument.
    /// </summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>Return value.</returns>
    [HoiType(0, 2, HoiType.HoiMethodType.Command)]
    bool
    IsValid(TimeSpan timeout);

    /// <summary>
    /// Determines if the program is syntactically valid. Use this to validate a script before downloading to the
    /// instrument.
    /// </summary>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Return value.</returns>
    [HoiType(0, 2, HoiType.HoiMethodType.Command)]
    bool
    IsValid(out HoiResult warnings);

    /// <summary>
    /// Determines if the program is syntactically valid. Use this to validate a script before downloading to the
    /// instrument.
    /// </summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Return value.</returns>
    [HoiType(0, 2, HoiType.HoiMethodType.Command)]
    bool
    IsValid(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "Start"

    /// <summary>Starts running the program. Returns as soon as the program is started.</summary>
    [HoiType(0, 2, HoiType.HoiMethodType.Command)]
    void
    Start();

    /// <summary>Starts running the program. Returns as soon as the program is started.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 3, HoiType.HoiMethodType.Command)]
    void
    Start(TimeSpan timeout);

    /// <summary>
    /// Starts running the program. Returns as soon as the program is started.
    /// </summary>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 3, HoiType.HoiMethodType.Command)]
    void
    Start(out HoiResult warnings);

    /// <summary>
    /// Starts running the program. Returns as soon as the program is started.
    /// </summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 3, HoiType.HoiMethodType.Command)]
    void
    Start(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "Abort"

    /// <summary>Stop the program if it is running.</summary>
    [HoiType(0, 3, HoiType.HoiMethodType.Command)]
    void
    Abort();

    /// <summary>Stop the program if it is running.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 4, HoiType.HoiMethodType.Command)]
    void
    Abort(TimeSpan timeout);

    /// <summary>
    /// Stop a running method.
    /// </summary>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 4, HoiType.HoiMethodType.Command)]
    void
    Abort(out HoiResult warnings);

    /// <summary>
    /// Stop a running method.
    /// </summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 4, HoiType.HoiMethodType.Command)]
    void
    Abort(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "GetExecuterState"

    /// <summary>Gets the current program state.</summary>
    /// <returns>Method executer state.</returns>
    [HoiType(0, 4, HoiType.HoiMethodType.Status)]
    byte
    GetExecuterState();

    /// <summary>Gets the current program state.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>Method executer state.</returns>
    [HoiType(0, 5, HoiType.HoiMethodType.Status)]
    byte
    GetExecuterState(TimeSpan timeout);

    /// <summary>Gets the current program state.</summary>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Method executer state.</returns>
    [HoiType(0, 5, HoiType.HoiMethodType.Status)]
    byte
    GetExecuterState(out HoiResult warnings);

    /// <summary>Gets the current program state.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Method executer state.</returns>
    [HoiType(0, 5, HoiType.HoiMethodType.Status)]
    byte
    GetExecuterState(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "GetMethodResult"

    /// <summary>
    /// Gets the result of the last executed program. If the program ran successfully the result is 0, otherwise
    /// the result corresponds to the error number of the method error.
    /// </summary>
    [HoiType(0, 5, HoiType.HoiMethodType.Command)]
    void
    GetMethodResult();

    /// <summary>
    /// Gets the result of the last executed program. If the program ran successfully the result is 0, otherwise
    /// the result corresponds to the error number of the method error.
    /// </summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 6, HoiType.HoiMethodType.Command)]
    void
    GetMethodResult(TimeSpan timeout);

    /// <summary>
    /// Gets the result of the last executed program. If the program ran successfully the result is 0, otherwise
    /// the result corresponds to the error number of the method error.
    /// </summary>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 6, HoiType.HoiMethodType.Command)]
    void
    GetMethodResult(out HoiResult warnings);

    /// <summary>
    /// Gets the result of the last executed program. If the program ran successfully the result is 0, otherwise
    /// the result corresponds to the error number of the method error.
    /// </summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 6, HoiType.HoiMethodType.Command)]
    void
    GetMethodResult(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "Erase"

    /// <summary>Erases the currently held program in the executer.</summary>
    [HoiType(0, 6, HoiType.HoiMethodType.Command)]
    void
    Erase();

    /// <summary>Erases the currently held program in the executer.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 7, HoiType.HoiMethodType.Command)]
    void
    Erase(TimeSpan timeout);

    /// <summary>Erases the currently held program in the executer.</summary>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 7, HoiType.HoiMethodType.Command)]
    void
    Erase(out HoiResult warnings);

    /// <summary>Erases the currently held program in the executer.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 7, HoiType.HoiMethodType.Command)]
    void
    Erase(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "SetAutoRun"

    /// <summary>
    /// Enables or disables autorun mode. If autorun is enabled a loaded program is automatically run after the
    /// system is restarted.
    /// </summary>
    /// <param name="AutoRun">Enable/Disable Autorun mode</param>
    [HoiType(0, 7, HoiType.HoiMethodType.Command)]
    void
    SetAutoRun(bool AutoRun);

    /// <summary>
    /// Enables or disables autorun mode. If autorun is enabled a loaded program is automatically run after the
    /// system is restarted.
    /// </summary>
    /// <param name="AutoRun">Enable/Disable Autorun mode</param>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 8, HoiType.HoiMethodType.Command)]
    void
    SetAutoRun(bool AutoRun, TimeSpan timeout);

    /// <summary>
    /// Enables or disables autorun mode. If autorun is enabled a loaded program is automatically run after the
    /// system is restarted.
    /// </summary>
    /// <param name="AutoRun">Enable/Disable Autorun mode</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 8, HoiType.HoiMethodType.Command)]
    void
    SetAutoRun(bool AutoRun, out HoiResult warnings);

    /// <summary>
    /// Enables or disables autorun mode. If autorun is enabled a loaded program is automatically run after the
    /// system is restarted.
    /// </summary>
    /// <param name="AutoRun">Enable/Disable Autorun mode</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 8, HoiType.HoiMethodType.Command)]
    void
    SetAutoRun(bool AutoRun, TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "GetAutoRun"

    /// <summary>
    /// Queries the status of autorun mode. If autorun is enabled a loaded program is automatically ran after the
    /// system is restarted.
    /// </summary>
    /// <returns>The current state of the autorun feature</returns>
    [HoiType(0, 8, HoiType.HoiMethodType.Command)]
    bool
    GetAutoRun();

    /// <summary>
    /// Queries the status of autorun mode. If autorun is enabled a loaded program is automatically ran after the
    /// system is restarted.
    /// </summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>The current state of the autorun feature</returns>
    [HoiType(0, 9, HoiType.HoiMethodType.Command)]
    bool
    GetAutoRun(TimeSpan timeout);

    /// <summary>
    /// Queries the status of autorun mode. If autorun is enabled a loaded program is automatically ran after the
    /// system is restarted.
    /// </summary>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>The current state of the autorun feature</returns>
    [HoiType(0, 9, HoiType.HoiMethodType.Command)]
    bool
    GetAutoRun(out HoiResult warnings);

    /// <summary>
    /// Queries the status of autorun mode. If autorun is enabled a loaded program is automatically ran after the
    /// system is restarted.
    /// </summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>The current state of the autorun feature</returns>
    [HoiType(0, 9, HoiType.HoiMethodType.Command)]
    bool
    GetAutoRun(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "GetMethodName"

    /// <summary>Query the name of the current named method script loaded to the executer.</summary>
    /// <returns>MethodName that was downloaded or set via SetMethodName.</returns>
    [HoiType(0, 9, HoiType.HoiMethodType.Status)]
    string
    GetMethodName();

    /// <summary>Query the name of the current named method script loaded to the executer.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>MethodName that was downloaded or set via SetMethodName.</returns>
    [HoiType(0, 10, HoiType.HoiMethodType.Status)]
    string
    GetMethodName(TimeSpan timeout);

    /// <summary>Query the name of the current named method script loaded to the executer.</summary>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>MethodName that was downloaded or set via SetMethodName.</returns>
    [HoiType(0, 10, HoiType.HoiMethodType.Status)]
    string
    GetMethodName(out HoiResult warnings);

    /// <summary>Query the name of the current named method script loaded to the executer.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>MethodName that was downloaded or set via SetMethodName.</returns>
    [HoiType(0, 10, HoiType.HoiMethodType.Status)]
    string
    GetMethodName(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "SetMethodName"

    /// <summary>Sets the name of the current named method script. It is used by the executer.</summary>
    /// <param name="MethodName">Name of the script that will be loaded into the executer.</param>
    [HoiType(0, 10, HoiType.HoiMethodType.Command)]
    void
    SetMethodName(string MethodName);

    /// <summary>Sets the name of the current named method script. It is used by the executer.</summary>
    /// <param name="MethodName">Name of the script that will be loaded into the executer.</param>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 11, HoiType.HoiMethodType.Command)]
    void
    SetMethodName(string MethodName, TimeSpan timeout);

    /// <summary>Sets the name of the current named method script. It is used by the executer.</summary>
    /// <param name="MethodName">Name of the script that will be loaded into the executer.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 11, HoiType.HoiMethodType.Command)]
    void
    SetMethodName(string MethodName, out HoiResult warnings);

    /// <summary>Sets the name of the current named method script. It is used by the executer.</summary>
    /// <param name="MethodName">Name of the script that will be loaded into the executer.</param>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    [HoiType(0, 11, HoiType.HoiMethodType.Command)]
    void
    SetMethodName(string MethodName, TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "GetErrorLineNumber"

    /// <summary>Query the line number of the current executed method script.</summary>
    /// <returns>Returns the line number in case of a scripting error, or -1 if there was no script error.</returns>
    [HoiType(0, 11, HoiType.HoiMethodType.Command)]
    int
    GetErrorLineNumber();

    /// <summary>Query the line number of the current executed method script.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>Returns the line number in case of a scripting error, or -1 if there was no script error.</returns>
    [HoiType(0, 12, HoiType.HoiMethodType.Command)]
    int
    GetErrorLineNumber(TimeSpan timeout);

    /// <summary>Query the line number of the current executed method script.</summary>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Returns the line number in case of a scripting error, or -1 if there was no script error.</returns>
    [HoiType(0, 12, HoiType.HoiMethodType.Command)]
    int
    GetErrorLineNumber(out HoiResult warnings);

    /// <summary>Query the line number of the current executed method script.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <param name="warnings">Warnings associated with this operation.</param>
    /// <returns>Returns the line number in case of a scripting error, or -1 if there was no script error.</returns>
    [HoiType(0, 12, HoiType.HoiMethodType.Command)]
    int
    GetErrorLineNumber(TimeSpan timeout, out HoiResult warnings);

    #endregion

  }

  /// <summary>
  /// States returned by GetExecuterState as a byte.
  /// </summary>
  [ComVisible(true)]
  [Guid("FDB44AEB-CDD1-4988-8E94-E2AE33DC3DB4")]
  public enum
  METHOD_EXECUTER_STATE
  {
    /// <summary>
    /// RUNNING is 0, so a zeroed or default byte reads as running. A poll loop waiting for STOPPED
    /// will not end on an uninitialised value.
    /// </summary>
    METHOD_EXECUTER_STATE_RUNNING = 0,
    /// <summary>
    /// STOPPED is the only other defined state. Any other byte has no member here.
    /// </summary>
    METHOD_EXECUTER_STATE_STOPPED = 1,
  } ;

  /// <summary>
  /// Error codes specific to the executer, numbered consecutively from the shared 3841 base. Codes
  /// 3841 to 3849 are taken, so a new code would follow as 3850.
  /// </summary>
  [ComVisible(true)]
  [Guid("034E4B81-EF4E-4278-BC89-894A4675C501")]
  public enum
  Error : short
  {
    /// <summary>
    /// 3841 here is a reset error for the executer. The same number has other meanings in the I/O,
    /// root and configuration namespaces.
    /// </summary>
    METHOD_EXECUTER_RESET_ERROR = 3841,
    METHOD_EXECUTER_RUN_ERROR = 3842,
    METHOD_EXECUTER_FUNCTION_NOT_FOUND = 3843,
    METHOD_EXECUTER_STACK_INBALANCE = 3844,
    METHOD_EXECUTER_PARAMETER_COUNT_MISMATCH = 3845,
    METHOD_EXECUTER_PARAMETER_TYPE_MISMATCH = 3846,
    METHOD_EXECUTER_TOO_MANY_PARAMETERS = 3847,
    METHOD_EXECUTER_LOAD_ERROR = 3848,
    /// <summary>
    /// Reported when a running program was stopped, for example through Abort. It is the last code
    /// in the consecutive run, 3849 = 3841 + 8.
    /// </summary>
    METHOD_EXECUTER_ABORTED = 3849,
  } ;

}
#pragma warning restore 01591
