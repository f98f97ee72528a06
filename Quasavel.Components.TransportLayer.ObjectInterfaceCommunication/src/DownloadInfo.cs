/*
 * Holds the details of one download to a device: target address, object names, runtime and boot
 * loader versions, file filter and name, buffer size and download type. Because this is a struct,
 * it is copied on assignment, so setting FileName or DownloadType on a copy leaves other copies
 * unchanged. Only code inside the assembly can set the members whose setters are internal. The
 * same code sets the two flags by writing their internal fields directly.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication {
	[ComVisible(true)]
	public struct DownloadInfo {
		/// <summary>
		/// The fields are hidden from the debugger display so that only the properties show. In a
		/// default struct the strings are null and the buffer size is zero.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private HarpAddress mAddress;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mObjectName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mParentObjectName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mRuntimeVersion;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mBootLoaderVersion;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mFileFilter;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mFileName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mBufferSize;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DownloadType mDownloadType;

		/// <summary>
		/// Both flags are written through these internal fields because their properties have no
		/// setter. They are also kept out of COM.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), ComVisible(false)]
		internal bool mRequiresDisconnect;
		[ComVisible(false)]
		internal bool mInBoot;

		public HarpAddress Address {
			get {
				return mAddress;
			}
			internal set {
				mAddress = value;
			}
		}

		public string ObjectName {
			get {
				return mObjectName;
			}
			internal set {
				mObjectName = value;
			}
		}

		public string ParentObjectName {
			get {
				return mParentObjectName;
			}
			internal set {
				mParentObjectName = value;
			}
		}

		/// <summary>
		/// Version and RuntimeVersion read and write the same field, so setting either one changes
		/// both.
		/// </summary>
		[Obsolete("For clarity this member will be removed in a future version. Use the property RuntimeVersion instead."), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string Version {
			get {
				return mRuntimeVersion;
			}
			set {
				mRuntimeVersion = value;
			}
		}

		public string RuntimeVersion {
			get {
				return mRuntimeVersion;
			}
			set {
				mRuntimeVersion = value;
			}
		}

		/// <summary>
		/// CpuVersion is likewise an alias of BootLoaderVersion and shares its single field.
		/// </summary>
		[Obsolete("For clarity this member will be removed in a future version. Use the property BootLoaderVersion instead."), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string CpuVersion {
			get {
				return mBootLoaderVersion;
			}
			set {
				mBootLoaderVersion = value;
			}
		}

		public string BootLoaderVersion {
			get {
				return mBootLoaderVersion;
			}
			set {
				mBootLoaderVersion = value;
			}
		}

		public string FileFilter {
			get {
				return mFileFilter;
			}
			internal set {
				mFileFilter = value;
			}
		}

		public string FileName {
			get {
				return mFileName;
			}
			set {
				mFileName = value;
			}
		}

		public int BufferSize {
			get {
				return mBufferSize;
			}
			internal set {
				mBufferSize = value;
			}
		}

		public DownloadType DownloadType {
			get {
				return mDownloadType;
			}
			set {
				mDownloadType = value;
			}
		}

		[ComVisible(false)]
		public bool RequiresDisconnect {
			get {
				return mRequiresDisconnect;
			}
		}

		[ComVisible(false)]
		public bool InBoot {
			get {
				return mInBoot;
			}
		}
	}
}
