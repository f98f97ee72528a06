/*
 * Tracks a remote instrument's version and modules, and refreshes module details through the
 * ComLink. UpdateModules matches each reported ObjectInformation to a Module by root address,
 * either reusing that module or creating one, and replaces the module list with the result. It
 * then asks the ComLink for each module's HARP protocol object addresses and CPU versions. It
 * fetches the global object only when an HOI2 parent address comes back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quasavel.Components.TransportLayer.Protocols;
using Version = Quasavel.Components.TransportLayer.Protocols.Version;
using Quasavel.Components.TransportLayer.ComLib;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    [DebuggerDisplay("{ToString()}")]
    internal class RemoteInstrument
    {
        private Version mVersion;
        private Version mCurrentVersion;
        internal List<Module> mModules;
        private ComLink mComLink;

        internal RemoteInstrument(ComLink comLink)
        {
            mComLink = comLink;
            // mCurrentVersion is the local reference that IsCompatible checks against; mVersion
            // starts from its MajorMinor value until SetVersion replaces it.
            mCurrentVersion = new Version(48);
            mVersion = new Version((byte)(mCurrentVersion.MajorMinor));
            mModules = new List<Module>(); 
        }

        internal void SetVersion(Version version)
        {
            // Only the MajorMinor part of the given version is kept, narrowed to a byte.
            mVersion = new Version((byte)(version.MajorMinor));
        }

        public override string ToString()
        {
            return string.Format("{0}", mVersion);
        }

        internal bool IsCompatible { get { return mVersion.Major <= mCurrentVersion.Major; } }

        internal void UpdateModules(ObjectInformation[] objects)
        {
            // Modules that no incoming object matches are left out of the rebuilt list and so are
            // dropped; an empty array leaves no modules and makes no queries.
            List<Module> modules = new List<Module>();
            foreach (ObjectInformation objectInformation in objects)
            {
                bool foundModule = false;
                foreach (Module module in mModules)
                {
                    foreach (HarpAddress address in module.mRootObjectAddresses)
                        if (objectInformation.Address.IsEqual(address))
                        {
                            // A match reuses the module and its cached data and replaces only its
                            // object information; if two objects match one module, that module is
                            // added twice.
                            module.mObjectInformation = objectInformation;
                            modules.Add(module);
                            foundModule = true;
                            // This break leaves only the address loop; the check below also ends
                            // the module search.
                            break;
                        }

                    if (foundModule)
                        break;
                }

                // A module was not found?
                if (foundModule == false)
                {
                    // Add a new module...
                    Module newModule = new Module();
                    newModule.mObjectInformation = objectInformation;
                    // An unmatched object becomes a new module whose only root address is the
                    // object's own, so index 0 exists in the loop below.
                    newModule.mRootObjectAddresses.Add(objectInformation.Address);
                    modules.Add(newModule);
                }
            }

            // Save the new update list.
            mModules = modules;

            // Walk through the modules updating any items that have changed or have not been gathered...
            foreach (Module module in mModules)
            {
                // Get the target object's addresses...
                HarpAddress src = mComLink.mLocalRoot.Address;
                HarpAddress dest = new HarpAddress(FirmwareConstants2.RegistrationServer);
                // The query goes to the registration server on the module and node of the first
                // root address, which is read before that list is replaced.
                dest.ModuleID = module.mRootObjectAddresses[0].ModuleID;
                dest.NodeID = module.mRootObjectAddresses[0].NodeID;                

                // Get the harp parent addresses...
                module.mRootObjectAddresses = mComLink.GetHarpProtocolObjectAddresses(src, dest);

                // Get the HOI2 parent address...
                HarpAddress hoiParentAddress= mComLink.GetHoiGlobalObjectAddresses(src, dest);

                // Do we have an HOI2 protocol tree to parse?
                if (hoiParentAddress != null)
                {
                    // Get the system tree...
                    module.mGlobalObject = mComLink.GetGlobalObject(hoiParentAddress);
                }

                // Get the module's chip version(s)...
                module.mCpuVersions = mComLink.GetCpuVersions(src, dest);
            }
        }
        [DebuggerDisplay("Name = {mObjectInformation.Name.ToString()}")]
        internal class Module
        {
            internal ObjectInformation mObjectInformation;
            internal List<HarpAddress> mRootObjectAddresses;
            internal List<string> mCpuVersions;
            internal ObjectInformation mGlobalObject;

            internal Module() { mRootObjectAddresses = new List<HarpAddress>(); }
            internal Module(HarpAddress address) { mRootObjectAddresses = new List<HarpAddress>(); mRootObjectAddresses.Add(address); }
        }
    }
}
