#pragma warning disable 01591

namespace Quasavel.ML600.IML600RootNamespace
{
  using System;
  using System.Runtime.InteropServices;
  using Quasavel.Components.TransportLayer.Protocols;

  /// <summary>
  /// Contract for instrument-wide control: locking, lock ownership, shutdown, reset and restoring
  /// factory defaults. It uses the same four-overload and HoiType numbering scheme as the I/O
  /// interface. While one client holds the lock, other clients block on hardware access. Those
  /// clients can stall until UnlockInstrument or a call timeout ends the wait. Only the locking
  /// module may unlock, so a client that never unlocks leaves the others waiting.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("FE855B98-70CB-4B8C-B75D-DF561B8052CC")]
  public interface
  IML600Root
  {
    #region "LockInstrument"

    /// <summary>Locks the instrument for the current client, so that all other clients block on hardware access.</summary>
    [HoiType(0, 1, HoiType.HoiMethodType.Command)]
    void
    LockInstrument();

    /// <summary>Locks the instrument for the current client, so that all other clients block on hardware access.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 2, HoiType.HoiMethodType.Command)]
    void
    LockInstrument(TimeSpan timeout);

    /// <summary>Locks the instrument for the current client, so that all other clients block on hardware access.</summary>
    [HoiType(0, 2, HoiType.HoiMethodType.Command)]
    void
    LockInstrument(out HoiResult warnings);

    /// <summary>Locks the instrument for the current client, so that all other clients block on hardware access.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 2, HoiType.HoiMethodType.Command)]
    void
    LockInstrument(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "UnlockInstrument"

    /// <summary>Unlocks the instrument. Only the locking module is allowed to unlock it.</summary>
    [HoiType(0, 2, HoiType.HoiMethodType.Command)]
    void
    UnlockInstrument();

    /// <summary>Unlocks the instrument. Only the locking module is allowed to unlock it.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 3, HoiType.HoiMethodType.Command)]
    void
    UnlockInstrument(TimeSpan timeout);

    /// <summary>Unlocks the instrument. Only the locking module is allowed to unlock it.</summary>
    [HoiType(0, 3, HoiType.HoiMethodType.Command)]
    void
    UnlockInstrument(out HoiResult warnings);

    /// <summary>Unlocks the instrument. Only the locking module is allowed to unlock it.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 3, HoiType.HoiMethodType.Command)]
    void
    UnlockInstrument(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "IsInstrumentLocked"

    /// <summary>Determines if the instrument is locked.</summary>
    /// <returns>true if locked.</returns>
    [HoiType(0, 3, HoiType.HoiMethodType.Status)]
    bool
    IsInstrumentLocked();

    /// <summary>Determines if the instrument is locked.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>true if locked.</returns>
    [HoiType(0, 4, HoiType.HoiMethodType.Status)]
    bool
    IsInstrumentLocked(TimeSpan timeout);

    /// <summary>Determines if the instrument is locked.</summary>
    /// <returns>true if locked.</returns>
    [HoiType(0, 4, HoiType.HoiMethodType.Status)]
    bool
    IsInstrumentLocked(out HoiResult warnings);

    /// <summary>Determines if the instrument is locked.</summary>
    /// <param name="timeout">Timeout for the call.</param>
    /// <returns>true if locked.</returns>
    [HoiType(0, 4, HoiType.HoiMethodType.Status)]
    bool
    IsInstrumentLocked(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "GetLockOwner"

    /// <summary>Gets the module owning the lock on the instrument.</summary>
    /// <param name="LockOwnerModuleId">Identifier of the module owning the lock.</param>
    /// <param name="LockOwnerNodeId">Identifier of the node owning the lock.</param>
    [HoiType(0, 4, HoiType.HoiMethodType.Status)]
    void
    GetLockOwner(out ushort LockOwnerModuleId, out ushort LockOwnerNodeId);

    /// <summary>Gets the module owning the lock on the instrument.</summary>
    /// <param name="LockOwnerModuleId">Identifier of the module owning the lock.</param>
    /// <param name="LockOwnerNodeId">Identifier of the node owning the lock.</param>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 5, HoiType.HoiMethodType.Status)]
    void
    GetLockOwner(out ushort LockOwnerModuleId, out ushort LockOwnerNodeId, TimeSpan timeout);

    /// <summary>Gets the module owning the lock on the instrument.</summary>
    /// <param name="LockOwnerModuleId">Identifier of the module owning the lock.</param>
    /// <param name="LockOwnerNodeId">Identifier of the node owning the lock.</param>
    [HoiType(0, 5, HoiType.HoiMethodType.Status)]
    void
    GetLockOwner(out ushort LockOwnerModuleId, out ushort LockOwnerNodeId, out HoiResult warnings);

    /// <summary>Gets the module owning the lock on the instrument.</summary>
    /// <param name="LockOwnerModuleId">Identifier of the module owning the lock.</param>
    /// <param name="LockOwnerNodeId">Identifier of the node owning the lock.</param>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 5, HoiType.HoiMethodType.Status)]
    void
    GetLockOwner(out ushort LockOwnerModuleId, out ushort LockOwnerNodeId, TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "ShutDown"

    /// <summary>Shuts down the system (switches to the standby position, then switches off).</summary>
    [HoiType(0, 5, HoiType.HoiMethodType.Command)]
    void
    ShutDown();

    /// <summary>Shuts down the system (switches to the standby position, then switches off).</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 6, HoiType.HoiMethodType.Command)]
    void
    ShutDown(TimeSpan timeout);

    /// <summary>Shuts down the system (switches to the standby position, then switches off).</summary>
    [HoiType(0, 6, HoiType.HoiMethodType.Command)]
    void
    ShutDown(out HoiResult warnings);

    /// <summary>Shuts down the system (switches to the standby position, then switches off).</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 6, HoiType.HoiMethodType.Command)]
    void
    ShutDown(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "Reset"

    /// <summary>Resets the system (like hard reset, but for warm start).</summary>
    [HoiType(0, 6, HoiType.HoiMethodType.Command)]
    void
    Reset();

    /// <summary>Resets the system (like hard reset, but for warm start).</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 7, HoiType.HoiMethodType.Command)]
    void
    Reset(TimeSpan timeout);

    /// <summary>Resets the system (like hard reset, but for warm start).</summary>
    [HoiType(0, 7, HoiType.HoiMethodType.Command)]
    void
    Reset(out HoiResult warnings);

    /// <summary>Resets the system (like hard reset, but for warm start).</summary>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 7, HoiType.HoiMethodType.Command)]
    void
    Reset(TimeSpan timeout, out HoiResult warnings);

    #endregion

    #region "RestoreFactoryDefaults"

    /// <summary>
    /// Discards the current configuration and restores the factory default. In most cases you want to do this and
    /// pass true for the flag ResetAfter.
    /// </summary>
    /// <param name="ResetAfter">True = Reset the instrument after the call is executed.</param>
    [HoiType(0, 7, HoiType.HoiMethodType.Command)]
    void
    RestoreFactoryDefaults(bool ResetAfter);

    /// <summary>
    /// Discards the current configuration and restores the factory default. In most cases you want to do this and
    /// pass true for the flag ResetAfter.
    /// </summary>
    /// <param name="ResetAfter">True = Reset the instrument after the call is executed.</param>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 8, HoiType.HoiMethodType.Command)]
    void
    RestoreFactoryDefaults(bool ResetAfter, TimeSpan timeout);

    /// <summary>
    /// Discards the current configuration and restores the factory default. In most cases you want to do this and
    /// pass true for the flag ResetAfter.
    /// </summary>
    /// <param name="ResetAfter">True = Reset the instrument after the call is executed.</param>
    [HoiType(0, 8, HoiType.HoiMethodType.Command)]
    void
    RestoreFactoryDefaults(bool ResetAfter, out HoiResult warnings);

    /// <summary>
    /// Discards the current configuration and restores the factory default. In most cases you want to do this and
    /// pass true for the flag ResetAfter.
    /// </summary>
    /// <param name="ResetAfter">True = Reset the instrument after the call is executed.</param>
    /// <param name="timeout">Timeout for the call.</param>
    [HoiType(0, 8, HoiType.HoiMethodType.Command)]
    void
    RestoreFactoryDefaults(bool ResetAfter, TimeSpan timeout, out HoiResult warnings);

    #endregion

  }

  /// <summary>
  /// Error codes specific to the root interface, numbered from the same 3841 base as the other
  /// interfaces' Error enums.
  /// </summary>
  [ComVisible(true)]
  [Guid("5A59D8F0-7342-480D-8B8C-02D55D7621FB")]
  public enum
  Error : short
  {
    /// <summary>
    /// 3841 here means the caller does not own the lock. The same number means IO_INCOMPATIBLE_FPGA
    /// in the I/O namespace, so decode it together with the interface that returned it.
    /// </summary>
    ML600ROOT_NOT_LOCK_OWNER = 3841,
  } ;

}
#pragma warning restore 01591
