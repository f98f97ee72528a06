// Per-assembly copy of 011 IHOILiteCpu2Namespace/IHOILiteCpu2.cs (namespace and system type renamed for this assembly; its CompressionAlgorithm enum is this assembly's CompressionAlgorithm.cs).
namespace Quasavel.SPEAccessoryController.Service.IHOILiteCpu2Namespace;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using HoiTypeAttribute = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute;





[ComVisible(true)]
[Guid("B75BE900-175E-4800-9173-44AC67396A1D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IHOILiteCpu2 {
  /// <summary>
  /// delayMs is unsigned, so negative delays cannot be expressed. Zero is passed through as is.
  /// </summary>
  [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
  void Reset(uint delayMs);

  [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
  void Reset(uint delayMs, TimeSpan timeout);

  [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
  void Reset(uint delayMs, out HoiResult warnings);

  [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
  void Reset(uint delayMs, TimeSpan timeout, out HoiResult warnings);

  [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
  string BootLoaderVersion();

  [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
  string BootLoaderVersion(TimeSpan timeout);

  [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
  string BootLoaderVersion(out HoiResult warnings);

  [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
  string BootLoaderVersion(TimeSpan timeout, out HoiResult warnings);

  /// <summary>
  /// Hidden from the debugger, because each evaluation of the getter would send a remote Get to the
  /// controller.
  /// </summary>
  [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  SUpTime UpTime {
    get;
  }

  /// <summary>
  /// Hidden for the same reason. Reading TestAddress triggers the remote Get (0, 4).
  /// </summary>
  [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  uint TestAddress {
    get;
  }

  [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
  CompressionAlgorithm GetCompressionAlgorithm();

  [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
  CompressionAlgorithm GetCompressionAlgorithm(TimeSpan timeout);

  [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
  CompressionAlgorithm GetCompressionAlgorithm(out HoiResult warnings);

  [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
  CompressionAlgorithm GetCompressionAlgorithm(TimeSpan timeout, out HoiResult warnings);

  /// <summary>
  /// downloadData is expected to be already compressed, so callers should first check
  /// GetCompressionAlgorithm to learn which format to use.
  /// </summary>
  [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
  void DownloadWriteCompressedData(byte[] downloadData);

  [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
  void DownloadWriteCompressedData(byte[] downloadData, TimeSpan timeout);

  [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
  void DownloadWriteCompressedData(byte[] downloadData, out HoiResult warnings);

  [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
  void DownloadWriteCompressedData(byte[] downloadData, TimeSpan timeout, out HoiResult warnings);
}
