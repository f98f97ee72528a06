#pragma warning disable
using System;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController
{
  namespace IAXISNamespace
  {
    /// <summary>
    /// ComVisible with InterfaceIsIUnknown exposes this interface to COM as an IUnknown-derived
    /// vtable interface with no IDispatch, and the GUID fixes its interface identity. COM clients
    /// reach members by slot position in declaration order, so reordering, inserting or removing
    /// any overload, or changing the GUID, changes what an already built COM client ends up
    /// calling.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    [GuidAttribute("1551DBD1-AA1B-4123-A586-C6B12FAD1DEC")]
    public interface IAXIS
    {
      /// <summary>
      /// Operation number 1, the plain form. The three overloads below repeat the same attribute
      /// values exactly, so a change to the number or the tag has to be copied to all four, or the
      /// overloads of one operation stop being tagged alike.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 1, HoiTypeAttribute.HoiMethodType.Command )]
      void SetServoEnable(
        bool enable );
      /// <summary>
      /// Same operation as the plain form, with a caller-supplied TimeSpan added as the last
      /// parameter; the plain form takes no timeout, so its wait is left to the implementing class.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 1, HoiTypeAttribute.HoiMethodType.Command )]
      void SetServoEnable(
        bool enable,
        System.TimeSpan timeout );
      /// <summary>
      /// Adds the out HoiResult named warnings; being an out parameter, it is always assigned when
      /// the call returns normally, so callers can read it without initialising it first.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 1, HoiTypeAttribute.HoiMethodType.Command )]
      void SetServoEnable(
        bool enable,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Combines both extras, with timeout first and warnings last, the same order every other
      /// operation uses.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 1, HoiTypeAttribute.HoiMethodType.Command )]
      void SetServoEnable(
        bool enable,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Status-tagged read returning bool, the same type SetServoEnable accepts, so the two form a
      /// read-back pair under numbers 1 and 2.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 2, HoiTypeAttribute.HoiMethodType.Status )]
      bool GetServoEnable();
      [HoiTypeAttribute((Byte) 0, (UInt16) 2, HoiTypeAttribute.HoiMethodType.Status )]
      bool GetServoEnable(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 2, HoiTypeAttribute.HoiMethodType.Status )]
      bool GetServoEnable(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 2, HoiTypeAttribute.HoiMethodType.Status )]
      bool GetServoEnable(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Takes an SByte, so the profile value is limited to the range -128 to 127; GetProfile,
      /// number 4, returns the same type.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 3, HoiTypeAttribute.HoiMethodType.Command )]
      void SetProfile(
        SByte profile );
      [HoiTypeAttribute((Byte) 0, (UInt16) 3, HoiTypeAttribute.HoiMethodType.Command )]
      void SetProfile(
        SByte profile,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 3, HoiTypeAttribute.HoiMethodType.Command )]
      void SetProfile(
        SByte profile,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 3, HoiTypeAttribute.HoiMethodType.Command )]
      void SetProfile(
        SByte profile,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Reads back the SByte written by SetProfile; all four overloads share number 4 and the
      /// Status tag.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 4, HoiTypeAttribute.HoiMethodType.Status )]
      SByte GetProfile();
      [HoiTypeAttribute((Byte) 0, (UInt16) 4, HoiTypeAttribute.HoiMethodType.Status )]
      SByte GetProfile(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 4, HoiTypeAttribute.HoiMethodType.Status )]
      SByte GetProfile(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 4, HoiTypeAttribute.HoiMethodType.Status )]
      SByte GetProfile(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Command number 5 takes an int position; GetEncPos, number 7, returns an int, so a value
      /// read from it can be passed here unchanged.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 5, HoiTypeAttribute.HoiMethodType.Command )]
      void DefineByEncPos(
        int pos );
      [HoiTypeAttribute((Byte) 0, (UInt16) 5, HoiTypeAttribute.HoiMethodType.Command )]
      void DefineByEncPos(
        int pos,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 5, HoiTypeAttribute.HoiMethodType.Command )]
      void DefineByEncPos(
        int pos,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 5, HoiTypeAttribute.HoiMethodType.Command )]
      void DefineByEncPos(
        int pos,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Command number 6 mirrors DefineByEncPos in signature but carries its own number;
      /// GetCmdPos, number 8, returns the matching int.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 6, HoiTypeAttribute.HoiMethodType.Command )]
      void DefineByCmdPos(
        int pos );
      [HoiTypeAttribute((Byte) 0, (UInt16) 6, HoiTypeAttribute.HoiMethodType.Command )]
      void DefineByCmdPos(
        int pos,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 6, HoiTypeAttribute.HoiMethodType.Command )]
      void DefineByCmdPos(
        int pos,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 6, HoiTypeAttribute.HoiMethodType.Command )]
      void DefineByCmdPos(
        int pos,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Status read number 7, returning an int in the same type used by DefineByEncPos, MoveAbs
      /// and the seek operations.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 7, HoiTypeAttribute.HoiMethodType.Status )]
      int GetEncPos();
      [HoiTypeAttribute((Byte) 0, (UInt16) 7, HoiTypeAttribute.HoiMethodType.Status )]
      int GetEncPos(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 7, HoiTypeAttribute.HoiMethodType.Status )]
      int GetEncPos(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 7, HoiTypeAttribute.HoiMethodType.Status )]
      int GetEncPos(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Status read number 8, the int counterpart of DefineByCmdPos.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 8, HoiTypeAttribute.HoiMethodType.Status )]
      int GetCmdPos();
      [HoiTypeAttribute((Byte) 0, (UInt16) 8, HoiTypeAttribute.HoiMethodType.Status )]
      int GetCmdPos(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 8, HoiTypeAttribute.HoiMethodType.Status )]
      int GetCmdPos(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 8, HoiTypeAttribute.HoiMethodType.Status )]
      int GetCmdPos(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Takes a UInt32, so any value from 0 to 4,294,967,295 is accepted by the signature and no
      /// negative velocity can be expressed through it; GetVel, number 10, returns the same type.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 9, HoiTypeAttribute.HoiMethodType.Command )]
      void SetVel(
        UInt32 vel );
      [HoiTypeAttribute((Byte) 0, (UInt16) 9, HoiTypeAttribute.HoiMethodType.Command )]
      void SetVel(
        UInt32 vel,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 9, HoiTypeAttribute.HoiMethodType.Command )]
      void SetVel(
        UInt32 vel,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 9, HoiTypeAttribute.HoiMethodType.Command )]
      void SetVel(
        UInt32 vel,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Returns UInt32, matching SetVel and MoveAtVel, so a value read here can be handed to
      /// either without a cast.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 10, HoiTypeAttribute.HoiMethodType.Status )]
      UInt32 GetVel();
      [HoiTypeAttribute((Byte) 0, (UInt16) 10, HoiTypeAttribute.HoiMethodType.Status )]
      UInt32 GetVel(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 10, HoiTypeAttribute.HoiMethodType.Status )]
      UInt32 GetVel(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 10, HoiTypeAttribute.HoiMethodType.Status )]
      UInt32 GetVel(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Takes a UInt32 acceleration, the same type as the acc parameter of StopSoftWDecel; GetAcc,
      /// number 12, reads it back.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 11, HoiTypeAttribute.HoiMethodType.Command )]
      void SetAcc(
        UInt32 acc );
      [HoiTypeAttribute((Byte) 0, (UInt16) 11, HoiTypeAttribute.HoiMethodType.Command )]
      void SetAcc(
        UInt32 acc,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 11, HoiTypeAttribute.HoiMethodType.Command )]
      void SetAcc(
        UInt32 acc,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 11, HoiTypeAttribute.HoiMethodType.Command )]
      void SetAcc(
        UInt32 acc,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Status read number 12 returning the UInt32 accepted by SetAcc.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 12, HoiTypeAttribute.HoiMethodType.Status )]
      UInt32 GetAcc();
      [HoiTypeAttribute((Byte) 0, (UInt16) 12, HoiTypeAttribute.HoiMethodType.Status )]
      UInt32 GetAcc(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 12, HoiTypeAttribute.HoiMethodType.Status )]
      UInt32 GetAcc(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 12, HoiTypeAttribute.HoiMethodType.Status )]
      UInt32 GetAcc(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Takes a Byte, so the value runs from 0 to 255; GetJRatio, number 14, returns the same
      /// type.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 13, HoiTypeAttribute.HoiMethodType.Command )]
      void SetJRatio(
        Byte jRatio );
      [HoiTypeAttribute((Byte) 0, (UInt16) 13, HoiTypeAttribute.HoiMethodType.Command )]
      void SetJRatio(
        Byte jRatio,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 13, HoiTypeAttribute.HoiMethodType.Command )]
      void SetJRatio(
        Byte jRatio,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 13, HoiTypeAttribute.HoiMethodType.Command )]
      void SetJRatio(
        Byte jRatio,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Status read number 14 returning the Byte written by SetJRatio.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 14, HoiTypeAttribute.HoiMethodType.Status )]
      Byte GetJRatio();
      [HoiTypeAttribute((Byte) 0, (UInt16) 14, HoiTypeAttribute.HoiMethodType.Status )]
      Byte GetJRatio(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 14, HoiTypeAttribute.HoiMethodType.Status )]
      Byte GetJRatio(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 14, HoiTypeAttribute.HoiMethodType.Status )]
      Byte GetJRatio(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Returns a 32-bit unsigned value with no setter counterpart anywhere in this interface; the
      /// meaning of its bits is not defined here.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 15, HoiTypeAttribute.HoiMethodType.Status )]
      UInt32 GetStatus();
      [HoiTypeAttribute((Byte) 0, (UInt16) 15, HoiTypeAttribute.HoiMethodType.Status )]
      UInt32 GetStatus(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 15, HoiTypeAttribute.HoiMethodType.Status )]
      UInt32 GetStatus(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 15, HoiTypeAttribute.HoiMethodType.Status )]
      UInt32 GetStatus(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Command number 16 with no input value; the overloads differ only in the optional timeout
      /// and warnings.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 16, HoiTypeAttribute.HoiMethodType.Command )]
      void Reset();
      [HoiTypeAttribute((Byte) 0, (UInt16) 16, HoiTypeAttribute.HoiMethodType.Command )]
      void Reset(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 16, HoiTypeAttribute.HoiMethodType.Command )]
      void Reset(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 16, HoiTypeAttribute.HoiMethodType.Command )]
      void Reset(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Parameterless command number 17, paired in shape with StopSoft, number 18; the two differ
      /// only in their attribute number.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 17, HoiTypeAttribute.HoiMethodType.Command )]
      void StopHard();
      [HoiTypeAttribute((Byte) 0, (UInt16) 17, HoiTypeAttribute.HoiMethodType.Command )]
      void StopHard(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 17, HoiTypeAttribute.HoiMethodType.Command )]
      void StopHard(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 17, HoiTypeAttribute.HoiMethodType.Command )]
      void StopHard(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Parameterless command number 18; StopSoftWDecel, number 26, is the variant that also takes
      /// an acceleration and a bit mask.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 18, HoiTypeAttribute.HoiMethodType.Command )]
      void StopSoft();
      [HoiTypeAttribute((Byte) 0, (UInt16) 18, HoiTypeAttribute.HoiMethodType.Command )]
      void StopSoft(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 18, HoiTypeAttribute.HoiMethodType.Command )]
      void StopSoft(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 18, HoiTypeAttribute.HoiMethodType.Command )]
      void StopSoft(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Command number 19 taking an int target, the same type returned by GetEncPos and GetCmdPos.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 19, HoiTypeAttribute.HoiMethodType.Command )]
      void MoveAbs(
        int pos );
      [HoiTypeAttribute((Byte) 0, (UInt16) 19, HoiTypeAttribute.HoiMethodType.Command )]
      void MoveAbs(
        int pos,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 19, HoiTypeAttribute.HoiMethodType.Command )]
      void MoveAbs(
        int pos,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 19, HoiTypeAttribute.HoiMethodType.Command )]
      void MoveAbs(
        int pos,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Command number 20 taking a signed int offset, so the sign of the value can encode
      /// direction; MoveAbs takes the same type as an absolute position.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 20, HoiTypeAttribute.HoiMethodType.Command )]
      void MoveRel(
        int offset );
      [HoiTypeAttribute((Byte) 0, (UInt16) 20, HoiTypeAttribute.HoiMethodType.Command )]
      void MoveRel(
        int offset,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 20, HoiTypeAttribute.HoiMethodType.Command )]
      void MoveRel(
        int offset,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 20, HoiTypeAttribute.HoiMethodType.Command )]
      void MoveRel(
        int offset,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Tagged Command even though it returns an int, so the Command or Status tag does not follow
      /// from whether a method returns a value. Its inputs are an int offset, a bool, and two SByte
      /// values each limited to -128 to 127.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 21, HoiTypeAttribute.HoiMethodType.Command )]
      int SeekPosFlag(
        int offset,
        bool travelLimitsEnable,
        SByte tripSense,
        SByte tripFlag );
      /// <summary>
      /// Timeout slots in after the four seek inputs and before any warnings, keeping the order
      /// used by every other operation.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 21, HoiTypeAttribute.HoiMethodType.Command )]
      int SeekPosFlag(
        int offset,
        bool travelLimitsEnable,
        SByte tripSense,
        SByte tripFlag,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 21, HoiTypeAttribute.HoiMethodType.Command )]
      int SeekPosFlag(
        int offset,
        bool travelLimitsEnable,
        SByte tripSense,
        SByte tripFlag,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// The fullest seek form, with all four inputs, then timeout, then warnings, still under
      /// number 21.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 21, HoiTypeAttribute.HoiMethodType.Command )]
      int SeekPosFlag(
        int offset,
        bool travelLimitsEnable,
        SByte tripSense,
        SByte tripFlag,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Status read number 22 returning a single int with no input; SeekPosFlag2 returns its trip
      /// position directly through an out parameter instead.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 22, HoiTypeAttribute.HoiMethodType.Status )]
      int GetLatchedPosFlagPosition();
      [HoiTypeAttribute((Byte) 0, (UInt16) 22, HoiTypeAttribute.HoiMethodType.Status )]
      int GetLatchedPosFlagPosition(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 22, HoiTypeAttribute.HoiMethodType.Status )]
      int GetLatchedPosFlagPosition(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 22, HoiTypeAttribute.HoiMethodType.Status )]
      int GetLatchedPosFlagPosition(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Returns a Byte, so at most eight bits of sensor state come back in one call; GetStatus
      /// returns a wider 32-bit value.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 23, HoiTypeAttribute.HoiMethodType.Status )]
      Byte GetSensorStates();
      [HoiTypeAttribute((Byte) 0, (UInt16) 23, HoiTypeAttribute.HoiMethodType.Status )]
      Byte GetSensorStates(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 23, HoiTypeAttribute.HoiMethodType.Status )]
      Byte GetSensorStates(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 23, HoiTypeAttribute.HoiMethodType.Status )]
      Byte GetSensorStates(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Status read number 24. Unlike the other pairs, the getter's number comes before its
      /// setter's, 25, so attribute numbers cannot be assumed to put setters first.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 24, HoiTypeAttribute.HoiMethodType.Status )]
      int GetJPositiveLimit();
      [HoiTypeAttribute((Byte) 0, (UInt16) 24, HoiTypeAttribute.HoiMethodType.Status )]
      int GetJPositiveLimit(
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 24, HoiTypeAttribute.HoiMethodType.Status )]
      int GetJPositiveLimit(
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 24, HoiTypeAttribute.HoiMethodType.Status )]
      int GetJPositiveLimit(
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Command number 25 taking the int read back by GetJPositiveLimit.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 25, HoiTypeAttribute.HoiMethodType.Command )]
      void SetJPositiveLimit(
        int jPositiveLimit );
      [HoiTypeAttribute((Byte) 0, (UInt16) 25, HoiTypeAttribute.HoiMethodType.Command )]
      void SetJPositiveLimit(
        int jPositiveLimit,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 25, HoiTypeAttribute.HoiMethodType.Command )]
      void SetJPositiveLimit(
        int jPositiveLimit,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 25, HoiTypeAttribute.HoiMethodType.Command )]
      void SetJPositiveLimit(
        int jPositiveLimit,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Command number 26 taking two UInt32 values: acc, the same type SetAcc uses, and a 32-bit
      /// bitMask whose bits are not defined in this interface.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 26, HoiTypeAttribute.HoiMethodType.Command )]
      void StopSoftWDecel(
        UInt32 acc,
        UInt32 bitMask );
      [HoiTypeAttribute((Byte) 0, (UInt16) 26, HoiTypeAttribute.HoiMethodType.Command )]
      void StopSoftWDecel(
        UInt32 acc,
        UInt32 bitMask,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 26, HoiTypeAttribute.HoiMethodType.Command )]
      void StopSoftWDecel(
        UInt32 acc,
        UInt32 bitMask,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 26, HoiTypeAttribute.HoiMethodType.Command )]
      void StopSoftWDecel(
        UInt32 acc,
        UInt32 bitMask,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Takes the same four inputs as SeekPosFlag but is a separate operation, number 27, and
      /// returns two ints through out parameters instead of one return value. The out parameters
      /// come before the optional timeout and warnings.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 27, HoiTypeAttribute.HoiMethodType.Command )]
      void SeekPosFlag2(
        int offset,
        bool travelLimitsEnable,
        SByte tripSense,
        SByte tripFlag,
        out int tripPos,
        out int curEncPos );
      /// <summary>
      /// The timeout follows the two out positions, so callers supplying one pass the out variables
      /// first.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 27, HoiTypeAttribute.HoiMethodType.Command )]
      void SeekPosFlag2(
        int offset,
        bool travelLimitsEnable,
        SByte tripSense,
        SByte tripFlag,
        out int tripPos,
        out int curEncPos,
        System.TimeSpan timeout );
      /// <summary>
      /// Three out parameters in a row; warnings stays last, after the two positions.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 27, HoiTypeAttribute.HoiMethodType.Command )]
      void SeekPosFlag2(
        int offset,
        bool travelLimitsEnable,
        SByte tripSense,
        SByte tripFlag,
        out int tripPos,
        out int curEncPos,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// The fullest form of number 27, in the order: inputs, tripPos, curEncPos, timeout,
      /// warnings.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 27, HoiTypeAttribute.HoiMethodType.Command )]
      void SeekPosFlag2(
        int offset,
        bool travelLimitsEnable,
        SByte tripSense,
        SByte tripFlag,
        out int tripPos,
        out int curEncPos,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Command number 28 taking a bool switch; there is no matching Status read for it in this
      /// interface.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 28, HoiTypeAttribute.HoiMethodType.Command )]
      void EnableServoErrorNotification(
        bool enable );
      [HoiTypeAttribute((Byte) 0, (UInt16) 28, HoiTypeAttribute.HoiMethodType.Command )]
      void EnableServoErrorNotification(
        bool enable,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 28, HoiTypeAttribute.HoiMethodType.Command )]
      void EnableServoErrorNotification(
        bool enable,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      [HoiTypeAttribute((Byte) 0, (UInt16) 28, HoiTypeAttribute.HoiMethodType.Command )]
      void EnableServoErrorNotification(
        bool enable,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Command number 29 takes an unsigned UInt32 velocity, the same type as SetVel and GetVel,
      /// so a value read by GetVel can be passed here directly.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 29, HoiTypeAttribute.HoiMethodType.Command )]
      void MoveAtVel(
        UInt32 velocity );
      [HoiTypeAttribute((Byte) 0, (UInt16) 29, HoiTypeAttribute.HoiMethodType.Command )]
      void MoveAtVel(
        UInt32 velocity,
        System.TimeSpan timeout );
      [HoiTypeAttribute((Byte) 0, (UInt16) 29, HoiTypeAttribute.HoiMethodType.Command )]
      void MoveAtVel(
        UInt32 velocity,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      /// <summary>
      /// Last overload of the interface; since COM clients bind by slot order, new operations added
      /// after it leave every existing slot unchanged.
      /// </summary>
      [HoiTypeAttribute((Byte) 0, (UInt16) 29, HoiTypeAttribute.HoiMethodType.Command )]
      void MoveAtVel(
        UInt32 velocity,
        System.TimeSpan timeout,
        out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
    }
  }
}
