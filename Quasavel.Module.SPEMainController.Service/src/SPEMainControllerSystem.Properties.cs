namespace Quasavel.SPEMainController.Service
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// This is a generated file, manual changes may be lost
    /// </summary>
    public partial class SPEMainControllerSystem : GeneratedAssemblyBaseClass, ISPEMainControllerSystem, IDisposable
    {
        /// <summary>
        /// The module dependencies
        /// </summary>
        private static List<ErrorResolution> mExternalDependencies = new List<ErrorResolution>();

        /// <summary>
        /// The LoadDepencencies
        /// </summary>
        private void LoadDepencencies()
        {
            this.mDomain = AppDomain.CreateDomain("ErrorResolutionDomain");
            // The list is static, so replacing it discards dependencies loaded by any earlier call
            // or instance.
            mExternalDependencies = new List<ErrorResolution>();
            // The "*" pattern asks the link for every module so the accessory root can be found by
            // name.
            ObjectInformation[] modules = mComLink.GetModuleByName("*");
            Assembly currentAssembly = Assembly.GetExecutingAssembly();
            string path = Path.GetDirectoryName(currentAssembly.Location);

            ObjectInformation dependency = null;
            // A missing accessory controller is not an error; no error-codes component is loaded
            // then.
            dependency = this.FindDependency(modules, "SPEAccessoryControllerRoot");
            if (dependency != null)
            {
                this.LoadAssembly(dependency.Address, path, "Quasavel.Module.SPEAccessoryController.Service.dll", "1.9.50202.609");
            }
        }

        /// <summary>
        /// The FindDependency
        /// </summary>
        /// <param name="modules">The modules <see cref="ObjectInformation[]"/></param>
        /// <param name="dependency">The dependency <see cref="string"/></param>
        /// <returns>The <see cref="ObjectInformation"/></returns>
        private ObjectInformation FindDependency(ObjectInformation[] modules, string dependency)
        {
            // The modules array must not be null. The first entry whose name matches exactly,
            // using case-sensitive string equality, wins, and an empty array yields null.
            foreach (ObjectInformation module in modules)
            {
                if (module.Name == dependency)
                {
                    return module;
                }
            }

            return null;
        }

        /// <summary>
        /// The LoadAssembly
        /// </summary>
        /// <param name="address">The address <see cref="HarpAddress"/></param>
        /// <param name="path">The path <see cref="string"/></param>
        /// <param name="assemblyName">The assemblyName <see cref="string"/></param>
        /// <param name="assemblyVersion">The assemblyVersion <see cref="string"/></param>
        private void LoadAssembly(HarpAddress address, string path, string assemblyName, string assemblyVersion)
        {
            // The error-codes type name is derived from the file name.
            // "Quasavel.Module.SPEAccessoryController.Service.dll" has no backslash, so
            // LastIndexOf returns -1 and the whole string is kept. It then becomes
            // "Quasavel.SPEAccessoryController.Service" and finally
            // "Quasavel.SPEAccessoryController.Service.ErrorCodes".
            string assemblyErrorName = assemblyName.Substring(assemblyName.LastIndexOf('\\') + 1);
            assemblyErrorName = assemblyErrorName.Replace(".Module", string.Empty);
            assemblyErrorName = assemblyErrorName.Replace(".dll", string.Empty);
            assemblyErrorName = assemblyErrorName + ".ErrorCodes";
            // Loaded by its simple name, as the assembly is built here (not strong-named), from
            // the application's folder. Only ".dll" is stripped here; ".Module" stays in the
            // assembly name.
            string fullName = assemblyName.Replace(".dll", string.Empty);
            try
            {
                Assembly assembly = Assembly.Load(fullName);
                ErrorResolution o = (ErrorResolution)System.Activator.CreateInstance(assembly.GetType(assemblyErrorName));
                o.Create(mComLink, address);
                // The instance is added only after Create succeeds, so a failed setup leaves no
                // entry.
                mExternalDependencies.Add(o);
            }
            catch (FileNotFoundException)
            {
                // Only FileNotFoundException is translated, and the message carries the assembly
                // name. Failures in type lookup, creation, the cast or Create propagate
                // unchanged.
                throw new System.IO.FileLoadException(string.Format(CultureInfo.InvariantCulture, "Dependent assembly {0} cannot be found.", fullName));
            }
        }

        /// <summary>
        /// The SendEvent
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="delegates">The delegates <see cref="Delegate[]"/></param>
        /// <param name="sender">The sender <see cref="object"/></param>
        /// <param name="eventArgument">The eventArgument <see cref="T"/></param>
        internal new void SendEvent<T>(Delegate[] delegates, object sender, T eventArgument)
        {
            // Forwards to the base implementation so other types in this assembly can raise events
            // through this object.
            base.SendEvent<T>(delegates, sender, eventArgument);
        }

        /// <summary>
        /// The SendEvent
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="theDelegate">The theDelegate <see cref="Delegate"/></param>
        /// <param name="sender">The sender <see cref="object"/></param>
        /// <param name="eventArgument">The eventArgument <see cref="T"/></param>
        internal new void SendEvent<T>(Delegate theDelegate, object sender, T eventArgument)
        {
            base.SendEvent<T>(theDelegate, sender, eventArgument);
        }

        /// <summary>
        /// Embedded type for ObjectHarpAddress
        /// </summary>
        [DebuggerDisplay("{mAddress}, {mName}")]
        public class ObjectHarpAddress : IObjectHarpAddress
        {
            /// <summary>
            /// Defines the mAddress
            /// </summary>
            private HarpAddress mAddress;

            /// <summary>
            /// Defines the mName
            /// </summary>
            private string mName;

            /// <summary>
            /// Initializes a new instance of the <see cref="ObjectHarpAddress"/> class.
            /// </summary>
            /// <param name="address">The address <see cref="HarpAddress"/></param>
            /// <param name="name">The name <see cref="string"/></param>
            internal ObjectHarpAddress(HarpAddress address, string name)
            {
                this.mAddress = new HarpAddress(address);
                this.mName = name;
            }

            /// <summary>
            /// Gets the Address
            /// </summary>
            public HarpAddress Address
            {
                get
                {
                    return this.mAddress;
                }
            }

            /// <summary>
            /// Gets the Name
            /// </summary>
            public string Name
            {
                get
                {
                    return this.mName;
                }
            }
        }

        /// <summary>
        /// Gets the ModuleRootObjectName2
        /// </summary>
        public static new string ModuleRootObjectName2
        {
            get
            {
                return "SPEMainControllerRoot";
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsConnected
        /// </summary>
        public bool IsConnected
        {
            get
            {
                // With no link this reports false instead of throwing.
                if (mComLink == null)
                {
                    return false;
                }

                return mComLink.Connected;
            }
        }

        /// <summary>
        /// Gets the Version
        /// </summary>
        public string Version
        {
            get
            {
                return this.mVersion;
            }
        }

        /// <summary>
        /// Gets or sets the SystemTimeout
        /// </summary>
        public int SystemTimeout
        {
            get
            {
                return this.mSystemTimeout;
            }

            set
            {
                // The value is stored without any range check, so zero or negative values are kept
                // as given.
                this.mSystemTimeout = value;
            }
        }

        /// <summary>
        /// Gets the SPEMainControllerRoot
        /// </summary>
        public CSPEMainControllerRoot SPEMainControllerRoot
        {
            get
            {
                return this.mSPEMainControllerRoot;
            }
        }

        /// <summary>
        /// Gets the ModuleRootObjectName
        /// </summary>
        public string ModuleRootObjectName
        {
            get
            {
                // The instance property forwards to the static one so COM clients, which cannot
                // reach static members, can read the name.
                return ModuleRootObjectName2;
            }
        }
    }
}
