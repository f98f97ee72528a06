/*
 * Exposes the controller system's public state (connection status, version, timeout and root
 * object) and passes typed event dispatch through to the base class. Connection status comes from
 * the communication link and is false when no link exists. A nested type pairs a HARP address with
 * a name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Service
{
	public partial class SPEAccessoryControllerSystem : GeneratedAssemblyBaseClass, ISPEAccessoryControllerSystem, IDisposable
	{
		/// <summary>
		/// Lets other code in the assembly raise an event to a set of handlers through the base
		/// class dispatch.
		/// </summary>
		internal void SendEvent<T>(Delegate[] delegates, object sender, T eventArgument)
		{
			base.SendEvent<T>(delegates, sender, eventArgument);
		}

		internal void SendEvent<T>(Delegate theDelegate, object sender, T eventArgument)
		{
			base.SendEvent<T>(theDelegate, sender, eventArgument);
		}

		public bool IsConnected
		{
            get
            {
                // A null link means there is no connection, so report disconnected instead of
                // dereferencing it.
                if (mComLink == null)
                {
                    return false;
                }
                else
                {
                    return mComLink.Connected;
                }
            }
		}

		public string Version
		{
			get
			{
				return mVersion;
			}
		}

		public int SystemTimeout
		{
			get
			{
				return mSystemTimeout;
			}

			set 
			{
				// Stored as given, with no range check.
				mSystemTimeout = value;
			}
		}

		public CSPEAccessoryControllerRoot SPEAccessoryControllerRoot
		{
			get
			{
				return mSPEAccessoryControllerRoot;
			}
		}

		public string ModuleRootObjectName
		{
			get
			{
				// Returns the same constant as the static property, which callers can read without
				// an instance.
				return SPEAccessoryControllerSystem.ModuleRootObjectName2;
			}
		}

		public static string ModuleRootObjectName2
		{
			get
			{
				return "SPEAccessoryControllerRoot";
			}
		}

		/// <summary>
		/// Static, so every instance of the system shares this one list.
		/// </summary>
		private static List<ErrorResolution> mExternalDependencies = new List<ErrorResolution>();
        [DebuggerDisplay("{mAddress}, {mName}")]
		public class ObjectHarpAddress : IObjectHarpAddress
        {
            private HarpAddress mAddress;
            private string mName;
            internal ObjectHarpAddress(HarpAddress address, string name)
            {
                // Stores a new HarpAddress built from the argument rather than the caller's own
                // object.
                this.mAddress = new HarpAddress(address);
                this.mName = name;
            }
            public HarpAddress Address
            {
                get
                {
                    return this.mAddress;
                }
            }

            public string Name
            {
                get
                {
                    return this.mName;
                }
            }
        }
    }
}
