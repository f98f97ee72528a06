/*
 * Builds and holds, behind a COM-visible class, the client-side map of one device's remote objects
 * and ties it to a communication link. Create checks its arguments and fills a fresh address table
 * with each remote object's dotted name, implementing class, interface list and default address.
 * It then fills an error lookup with text for device error codes per address, and last builds the
 * root object from the link, table and lookup. A static instance reference is shared by all
 * instances: Create locks on it and replaces it on success, and the static ResolveException uses
 * that instance's hook, lookup and link to decode, log and rethrow link failures. Destroy drops
 * the link and clears the created flag so Create may run again.
 */
namespace Quasavel.ML600
{
    using Quasavel;
    using Quasavel.Components;
    using Quasavel.Components.TransportLayer;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using System;

    using Quasavel.Components.TransportLayer.Protocols;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Exposes the class to COM with a dual class interface generated from its public members,
    /// under a fixed class identifier that registered COM clients depend on; changing the Guid, or
    /// the public member layout that the generated interface follows, changes what those clients
    /// see. COM creation goes through the public parameterless constructor, so a COM client must
    /// call Create itself afterwards.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("66C1D562-81EA-4E46-BA68-2669D2E4F344")]
    public class ML600System: IML600System
    {
        /// <summary>
        /// The constructor stores this instance in the static mML600System field only when it is
        /// still empty; after that, the most recently created instance is the one that
        /// ResolveException and the lock in Create refer to.
        /// </summary>
        public ML600System()
        {
            // The first instance fills the shared static reference so Create has an object to
            // lock on; later instances replace it only once they are created against a link.
            if (mML600System == null)
            {
                mML600System = this;
            }
            // The version string is fixed here and returned unchanged by the Version property;
            // nothing else writes it.
            mVersion = "2.1.0.0";
            // A new object starts with no link and an unset flag, so IsConnected reports false and
            // the first Create call is allowed to proceed.
            mComLink = null;
            mCreated = false;
        }

		/// <summary>
		/// Chaining to the parameterless constructor first guarantees the static instance reference
		/// is non-null before Create locks on it; any exception Create throws propagates out of
		/// this constructor, so the caller never receives the object.
		/// </summary>
		public ML600System(ComLink comLink, HarpAddress address)
            : this()
        {
            Create(comLink, address);
        }

        /// <summary>
        /// Overload for callers holding the concrete types; it adds no checks of its own and leaves
        /// all validation to the interface overload.
        /// </summary>
        public void Create(ComLink comLink, HarpAddress address)
        {
		    // The casts to the interface types make overload resolution pick the interface
		    // overload; without them this call would bind to this same method and recurse until
		    // the stack overflows.
		    Create(comLink as IComLink, address as IHarpAddress);
        }

		/// <summary>
		/// Runs the whole setup at most once per created state: null arguments are rejected before
		/// any field changes, then the table, the lookup and the root object are built in a fixed
		/// order, and only at the end is the instance marked created and published to the static
		/// reference.
		/// </summary>
		public void Create(IComLink comLink, IHarpAddress address)
        {
			// The lock is taken on the static instance reference rather than on this object, so
			// concurrent Create calls on different instances wait on whichever instance the
			// static reference held when the call began.
			lock(mML600System)
			{
				// The flag is read inside the lock, so two threads calling Create on the same
				// instance while it holds the lock cannot both pass this check.
				if(mCreated == false)
				{
					// Both null checks come before any field is assigned, so a rejected call
					// leaves the instance exactly as it was, still not created.
					if(comLink == null)
					{
						throw new Exception("A reference to a ComLink instance has not been set.");
					}
					else if(address == null)
					{
						throw new Exception("A reference to a HARP address instance has not been set.");
					}
					else
					{
						// The cast requires the concrete ComLink type; an IComLink implemented by
						// another class passes the null check but fails here with an
						// InvalidCastException.
						mComLink = (ComLink)comLink;
                        // Table and lookup are new on every successful Create, so a Create after
                        // Destroy does not stack entries on top of the previous ones; the lookup
                        // is given the table before either is filled.
                        mAddressTable = new HOIAddressTable();
                        mErrorLookup = new HOIErrorLookup(mAddressTable);
                        // The address table is filled before the error table, and both are
                        // complete before the root object below receives them.
                        BuildAddressTable(address);
                        BuildErrorTable(address);
                        string harpAddress = null;
 						// This name is the same dotted name that BuildAddressTable registers for
 						// the root entry, which is what ties the root object to its table entry
 						// and default address.
 						harpAddress = "Quasavel.ML600.ML600System.ML600";
						// The caller's address is cast back to the concrete HarpAddress here, so
						// the interface overload also needs a concrete HarpAddress, just as it
						// needs a concrete ComLink.
						mML600 = new CML600Root(mComLink, mAddressTable, mErrorLookup, harpAddress, (HarpAddress)address);
						// The flag and the static reference are set last, so if any earlier step
						// throws, the instance stays not created and ResolveException keeps using
						// whichever instance it used before.
						mCreated = true;
						mML600System = this;
					}
				}
				else
				{
					// A second Create on an instance that is already created fails here without
					// touching its link, tables or root object; Destroy must run first.
					throw new InvalidOperationException("An attempt create a \"ML600System\" object has occured on an already created \"ML600System\" object.");
				}
			}
		}

        /// <summary>
        /// Clears only the link and the created flag: IsConnected then reports false and Create may
        /// be called again, which replaces the tables, lookup and root object.
        /// </summary>
        public void Destroy()
        {
            mComLink = null;
            mCreated = false;
        }

        /// <summary>
        /// Hook called once per result while ResolveException rebuilds an exception; the base
        /// version returns its argument unchanged, and an override can return a different result to
        /// take its place.
        /// </summary>
        public virtual HcResultEx OnErrorCaught(HcResultEx result)
        {
            return result;
        }

        /// <summary>
        /// Never returns normally: it passes each result through the hook, lets the shared error
        /// lookup decode the rebuilt exception, copies the decoded object, interface and method
        /// names and error back onto the original results, writes a log entry and rethrows the
        /// original exception.
        /// </summary>
        internal static void ResolveException(ComLinkException ex)
        {
            // The hook's results go into a separate collection, so whatever an override returns
            // does not replace entries in the original exception's list.
            HoiResult clientStack = new HoiResult();
            foreach (HcResultEx HOIResult in ex.HoiResult)
            {
                // The hook of the most recently created instance is used, not of the instance
                // that made the failing call.
                clientStack.Add(mML600System.OnErrorCaught(HOIResult));
            }
            // The resolved names come from this rebuilt exception, while the caller ends up
            // catching the original one with its results updated in place.
            ComLinkException newException = new ComLinkException(clientStack);
            newException = mML600System.mErrorLookup.ResolveError(newException);
            // The loop reads the resolved list by index and writes to the original list at the
            // same index, so it relies on the lookup keeping the count and order of the results it
            // was given; for example, three original results need three resolved ones in the same
            // order.
            for (int i = 0; i < newException.HoiResult.Count; i++)
            {
                // Set overridden values on the original exception
                ex.HoiResult[i].SetDecodedParameters(newException.HoiResult[i].ObjectName, newException.HoiResult[i].InterfaceName, newException.HoiResult[i].MethodName, newException.HoiResult[i].Error);
            }
            // Semicolons in the message become line breaks in the log, so a message "a;b" is
            // logged as two lines "a" and "b"; this runs after the decoding above, so the message
            // may already show decoded names.
            mML600System.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));

			// Set to throw the original exception
			throw ex;
        }

        /// <summary>
        /// Registers each remote object with its dotted object name, implementing class name,
        /// interface names and default address; the same object ids appear in BuildErrorTable,
        /// which is how error text is matched to an object.
        /// </summary>
        private void BuildAddressTable(IHarpAddress address)
        {
            HarpAddress defaultAddress;
            ushort moduleId, nodeId, objectId;
            List<String> interfaceList = new List<string>();
            HOIAddressTable.AddressTableItem item = null;
			interfaceList = new List<string>();
			// Each name is inserted at the front, so the list ends up in reverse insertion order:
			// here it reads IHOILiteDefaultMethods, then IML600Root.
			interfaceList.Insert(0, "IML600Root");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			// Each default address uses fixed ids; a zero in any of the three would be replaced by
			// the matching field of the address passed to Create, and the same rule repeats in
			// every block below.
			moduleId = 1;
			nodeId = 1;
			// 0xBF00 is 48896 in decimal; it is the root object's id and is also the address of
			// the first error table entry.
			objectId = 0xBF00;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			// The three ids form the default address stored with the entry; for this entry that is
			// module 1, node 1, object 0xBF00.
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			// The first argument is the object name that Create passes on to the root object; the
			// second names the class that implements it.
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600", "Quasavel.ML600.ML600System.CML600Root", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			// A new list for each entry keeps the interfaces of different items apart, whether or
			// not the item copies the list it is given.
			interfaceList = new List<string>();
			// Three front insertions give the order IHOILiteDefaultMethods, IHOILiteCpu,
			// IHOILiteCpuBase, and the next two entries use the same list.
			interfaceList.Insert(0, "IHOILiteCpuBase");
			interfaceList.Insert(0, "IHOILiteCpu");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			// 0xC000 is 49152 in decimal.
			objectId = 0xC000;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.MainCpu", "Quasavel.ML600.ML600System.ML600.CMainCpu", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IHOILiteCpuBase");
			interfaceList.Insert(0, "IHOILiteCpu");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			// 0xC081 is 49281; this entry is registered before 0xC080 (49280), so registration
			// order does not follow numeric id order.
			objectId = 0xC081;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.FpgaCpu", "Quasavel.ML600.ML600System.ML600.CFpgaCpu", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IHOILiteCpuBase");
			interfaceList.Insert(0, "IHOILiteCpu");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 0xC080;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.LuaCpu", "Quasavel.ML600.ML600System.ML600.CLuaCpu", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			// Front insertion puts IRemoting2 ahead of IRemoting, with IHOILiteDefaultMethods
			// first.
			interfaceList.Insert(0, "IRemoting");
			interfaceList.Insert(0, "IRemoting2");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			// Object id 5 is given in decimal, unlike the hex ids of the entries above.
			objectId = 5;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.Communications", "Quasavel.ML600.ML600System.ML600.CML600Remoting", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IPumps");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			// Object id 80 is decimal, and there are no error table entries for it.
			objectId = 80;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.Pumps", "Quasavel.ML600.ML600System.ML600.CPumps", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IPump");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			// The left pump group uses ids 256 to 260: pump, syringe, syringe axis, valve and
			// valve axis.
			objectId = 256;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			// Left and right pump register the same class name and differ only in object name and
			// address, so the object name is what tells them apart.
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.LeftPump", "Quasavel.ML600.ML600System.ML600.CPump", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "ISyringe");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 257;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.LeftPump.Syringe", "Quasavel.ML600.ML600System.ML600.LeftPump.CSyringe", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			// Syringe and valve axes all use IAxis; the four axis entries differ only in name and
			// object id.
			interfaceList.Insert(0, "IAxis");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 258;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.LeftPump.Syringe.Axis", "Quasavel.ML600.ML600System.ML600.LeftPump.Syringe.CAxis", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IValve");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 259;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.LeftPump.Valve", "Quasavel.ML600.ML600System.ML600.LeftPump.CValve", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IAxis");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 260;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.LeftPump.Valve.Axis", "Quasavel.ML600.ML600System.ML600.LeftPump.Valve.CAxis", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IPump");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			// 272 is 256 plus 16: the right pump group repeats the left group's five entries with
			// every id offset by 16, ending at 276.
			objectId = 272;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.RightPump", "Quasavel.ML600.ML600System.ML600.CPump", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "ISyringe");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 273;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.RightPump.Syringe", "Quasavel.ML600.ML600System.ML600.RightPump.CSyringe", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IAxis");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 274;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.RightPump.Syringe.Axis", "Quasavel.ML600.ML600System.ML600.RightPump.Syringe.CAxis", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IValve");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 275;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.RightPump.Valve", "Quasavel.ML600.ML600System.ML600.RightPump.CValve", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IAxis");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 276;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.RightPump.Valve.Axis", "Quasavel.ML600.ML600System.ML600.RightPump.Valve.CAxis", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IFrontPanel");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			// Ids 288 to 292 belong to single objects directly under the root; 288 and 292 have no
			// error table entries.
			objectId = 288;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.FrontPanel", "Quasavel.ML600.ML600System.ML600.CFrontPanel", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IMethodExecuter");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 290;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.MethodExecuter", "Quasavel.ML600.ML600System.ML600.CMethodExecuter", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IIo");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 291;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.Io", "Quasavel.ML600.ML600System.ML600.CIo", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "ITest");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 292;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.Test", "Quasavel.ML600.ML600System.ML600.CTest", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "INVConfiguration");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			// The configuration group starts at 304, the id that BuildErrorTable also uses for its
			// password error text.
			objectId = 304;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.NVConfiguration", "Quasavel.ML600.ML600System.ML600.CNVConfiguration", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "IButtonMappingConfiguration");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 305;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.NVConfiguration.NVButtonMappingConfiguration", "Quasavel.ML600.ML600System.ML600.NVConfiguration.CNVButtonMappingConfiguration", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "INVPumpConfiguration");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			// Stored pump configuration uses ids 320 to 323 for the left side and 336 to 339 for
			// the right, again an offset of 16, with one shared class per kind.
			objectId = 320;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			// Both pump configuration entries name the same class, CNVPumpConfiguration, with
			// different object names and ids.
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration", "Quasavel.ML600.ML600System.ML600.NVConfiguration.CNVPumpConfiguration", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "INVSyringeConfiguration");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 321;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration.NVSyringeConfiguration", "Quasavel.ML600.ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration.CNVSyringeConfiguration", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "INVValveConfiguration");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 322;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration.NVValveConfiguration", "Quasavel.ML600.ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration.CNVValveConfiguration", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "INVValveCalibration");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 323;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration.NVValveConfiguration.NVValveCalibration", "Quasavel.ML600.ML600System.ML600.NVConfiguration.NVLeftPumpConfiguration.NVValveConfiguration.CNVValveCalibration", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "INVPumpConfiguration");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 336;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.NVConfiguration.NVRightPumpConfiguration", "Quasavel.ML600.ML600System.ML600.NVConfiguration.CNVPumpConfiguration", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "INVSyringeConfiguration");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 337;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.NVConfiguration.NVRightPumpConfiguration.NVSyringeConfiguration", "Quasavel.ML600.ML600System.ML600.NVConfiguration.NVRightPumpConfiguration.CNVSyringeConfiguration", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "INVValveConfiguration");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 338;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.NVConfiguration.NVRightPumpConfiguration.NVValveConfiguration", "Quasavel.ML600.ML600System.ML600.NVConfiguration.NVRightPumpConfiguration.CNVValveConfiguration", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "INVValveCalibration");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			objectId = 339;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.NVConfiguration.NVRightPumpConfiguration.NVValveConfiguration.NVValveCalibration", "Quasavel.ML600.ML600System.ML600.NVConfiguration.NVRightPumpConfiguration.NVValveConfiguration.CNVValveCalibration", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "INVPoeConfiguration");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			// Id 352 has no entries in the error table.
			objectId = 352;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.NVConfiguration.NVPoeConfiguration", "Quasavel.ML600.ML600System.ML600.NVConfiguration.CNVPoeConfiguration", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "INVExtManagedBlock");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			// Id 368 gets four error codes in BuildErrorTable.
			objectId = 368;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.NVExtManagedBlock", "Quasavel.ML600.ML600System.ML600.CNVExtManagedBlock", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
			interfaceList = new List<string>();
			interfaceList.Insert(0, "ISerialProtocol1");
			interfaceList.Insert(0, "IHOILiteDefaultMethods");
			moduleId = 1;
			nodeId = 1;
			// Id 384 is the last of 33 registrations; it has no error table entries.
			objectId = 384;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			item = new HOIAddressTable.AddressTableItem("Quasavel.ML600.ML600System.ML600.SerialProtocol1", "Quasavel.ML600.ML600System.ML600.CSerialProtocol1", interfaceList, defaultAddress);
			mAddressTable.AddClassAddress(item);
        }

        /// <summary>
        /// Adds error text for each object that has device-specific codes: each call passes the
        /// object's address in string form, a 16-bit code and the message, so the same code such as
        /// 0xf01 carries different text under different addresses.
        /// </summary>
        private void BuildErrorTable(IHarpAddress address)
        {
            HarpAddress defaultAddress;
            // The zero initial values are overwritten before first use; the ids are set again
            // before each group.
            ushort moduleId = 0, nodeId = 0, objectId = 0;
            uint errorCode ;
			moduleId = 1;
			nodeId = 1;
			objectId = 0xBF00;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			// The root object at 0xBF00 gets a single code, 0xf01.
			errorCode = 0xf01;
			// The code goes through ushort before the cast to HcResult, so only its low 16 bits
			// reach the lookup.
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Only the owner of the instrument lock can unlock it");
			moduleId = 1;
			nodeId = 1;
			objectId = 257;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			// The left syringe at 257 gets codes 0xf01 to 0xf04 and one more at the end of the
			// group.
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Operation produces no motor movement");
			errorCode = 0xf02;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Expected stall during initialization did not occur");
			errorCode = 0xf03;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Must initialize the syringe in the correct order");
			errorCode = 0xf04;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The syringe has been paused");
			// In the default unchecked context the ushort cast keeps the low 16 bits, so
			// 0xFFFF8F01 is stored as 0x8F01; the right syringe group uses the same value.
			errorCode = 0xFFFF8F01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The syringe is approaching the stall threshold and accuracy could be compromised");
			moduleId = 1;
			nodeId = 1;
			objectId = 258;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			// The left syringe axis at 258 gets twelve codes, 0xf01 to 0xf0c; the axes at 260, 274
			// and 276 get the same twelve texts under their own addresses.
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis has stopped as a result of a soft stop being issued");
			errorCode = 0xf02;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis has stalled");
			errorCode = 0xf03;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Attempted to move the axis while axis is already moving");
			errorCode = 0xf04;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Movement generated a stepper driver exception");
			errorCode = 0xf05;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis cannot start due to invalid configuration, motor disabled, or trajectory status other than Ready");
			errorCode = 0xf06;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis has stopped as a result of a hard stop being issued");
			errorCode = 0xf07;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis did not reach the expected position");
			errorCode = 0xf08;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis did not complete the operation within the expected time");
			errorCode = 0xf09;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Movement reached a breakpoint");
			errorCode = 0xf0a;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The stepper channel is armed and waiting for enable");
			errorCode = 0xf0b;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The axis is currently ignoring soft stops");
			errorCode = 0xf0c;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The FPGA is incompatible for moving axes");
			moduleId = 1;
			nodeId = 1;
			objectId = 259;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			// Each valve, 259 here and 275 later, has two codes, 0xf01 and 0xf02.
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Valve encountered an error while searching for the home sensor");
			errorCode = 0xf02;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Valve movement error. Valve ended the movement out of tolerance.");
			moduleId = 1;
			nodeId = 1;
			objectId = 260;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			// This is the valve axis at 260, so it repeats the axis texts rather than the valve
			// texts of 259.
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis has stopped as a result of a soft stop being issued");
			errorCode = 0xf02;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis has stalled");
			errorCode = 0xf03;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Attempted to move the axis while axis is already moving");
			errorCode = 0xf04;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Movement generated a stepper driver exception");
			errorCode = 0xf05;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis cannot start due to invalid configuration, motor disabled, or trajectory status other than Ready");
			errorCode = 0xf06;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis has stopped as a result of a hard stop being issued");
			errorCode = 0xf07;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis did not reach the expected position");
			errorCode = 0xf08;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis did not complete the operation within the expected time");
			errorCode = 0xf09;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Movement reached a breakpoint");
			errorCode = 0xf0a;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The stepper channel is armed and waiting for enable");
			errorCode = 0xf0b;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The axis is currently ignoring soft stops");
			errorCode = 0xf0c;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The FPGA is incompatible for moving axes");
			moduleId = 1;
			nodeId = 1;
			// The right syringe at 273 repeats the left syringe's five codes and texts under its
			// own address.
			objectId = 273;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Operation produces no motor movement");
			errorCode = 0xf02;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Expected stall during initialization did not occur");
			errorCode = 0xf03;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Must initialize the syringe in the correct order");
			errorCode = 0xf04;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The syringe has been paused");
			errorCode = 0xFFFF8F01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The syringe is approaching the stall threshold and accuracy could be compromised");
			moduleId = 1;
			nodeId = 1;
			// The right pump group's axes, 274 and 276, again each get all twelve axis codes.
			objectId = 274;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis has stopped as a result of a soft stop being issued");
			errorCode = 0xf02;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis has stalled");
			errorCode = 0xf03;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Attempted to move the axis while axis is already moving");
			errorCode = 0xf04;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Movement generated a stepper driver exception");
			errorCode = 0xf05;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis cannot start due to invalid configuration, motor disabled, or trajectory status other than Ready");
			errorCode = 0xf06;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis has stopped as a result of a hard stop being issued");
			errorCode = 0xf07;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis did not reach the expected position");
			errorCode = 0xf08;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis did not complete the operation within the expected time");
			errorCode = 0xf09;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Movement reached a breakpoint");
			errorCode = 0xf0a;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The stepper channel is armed and waiting for enable");
			errorCode = 0xf0b;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The axis is currently ignoring soft stops");
			errorCode = 0xf0c;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The FPGA is incompatible for moving axes");
			moduleId = 1;
			nodeId = 1;
			objectId = 275;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Valve encountered an error while searching for the home sensor");
			errorCode = 0xf02;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Valve movement error. Valve ended the movement out of tolerance.");
			moduleId = 1;
			nodeId = 1;
			objectId = 276;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis has stopped as a result of a soft stop being issued");
			errorCode = 0xf02;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis has stalled");
			errorCode = 0xf03;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Attempted to move the axis while axis is already moving");
			errorCode = 0xf04;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Movement generated a stepper driver exception");
			errorCode = 0xf05;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis cannot start due to invalid configuration, motor disabled, or trajectory status other than Ready");
			errorCode = 0xf06;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis has stopped as a result of a hard stop being issued");
			errorCode = 0xf07;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis did not reach the expected position");
			errorCode = 0xf08;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Axis did not complete the operation within the expected time");
			errorCode = 0xf09;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Movement reached a breakpoint");
			errorCode = 0xf0a;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The stepper channel is armed and waiting for enable");
			errorCode = 0xf0b;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The axis is currently ignoring soft stops");
			errorCode = 0xf0c;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The FPGA is incompatible for moving axes");
			moduleId = 1;
			nodeId = 1;
			// Object 290 gets nine codes, 0xf01 to 0xf09, the longest run apart from the axes.
			objectId = 290;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"An error occurred when attempting to reset the virtual machine");
			errorCode = 0xf02;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The LUA VM encountered a runtime error");
			errorCode = 0xf03;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"A function call was not found");
			errorCode = 0xf04;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"A function call reported that it returned more values than was found on the lua stack");
			errorCode = 0xf05;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"A function call was made that did not have the correct number of parameters");
			errorCode = 0xf06;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"A function call was made where the parameter types were incorrect");
			errorCode = 0xf07;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"A function call was made with too many parameters");
			errorCode = 0xf08;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"An error occurred while loading the script. The script may be corrupt.");
			errorCode = 0xf09;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The method was aborted");
			moduleId = 1;
			nodeId = 1;
			// Object 291 has a single code.
			objectId = 291;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The FPGA is incompatible with the IO system");
			moduleId = 1;
			nodeId = 1;
			// Object 304 gets one code, 0xf01; its text reappears under 368 but with code 0xf03.
			objectId = 304;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Invalid password. This parameter should only be set by authorized Quasavel employees.");
			moduleId = 1;
			nodeId = 1;
			// Object 305 gets four codes, 0xf01 to 0xf04.
			objectId = 305;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The configuration index is invalid.");
			errorCode = 0xf02;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The smart probe Id is invalid.");
			errorCode = 0xf03;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The button mapping provided is invalid.");
			errorCode = 0xf04;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"There is no remaining capacity to store additional mappings.");
			moduleId = 1;
			nodeId = 1;
			// Object 368 gets four codes; because entries are registered per address, its 0xf01 to
			// 0xf04 do not clash with the same codes used by 305.
			objectId = 368;
			if(moduleId == 0)
			{
				moduleId = address.ModuleID;
			}
			if(nodeId == 0)
			{
				nodeId = address.NodeID;
			}
			if(objectId == 0)
			{
				objectId = address.ObjectID;
			}
			defaultAddress = new HarpAddress(moduleId, nodeId, objectId);
			errorCode = 0xf01;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The index value is invalid");
			errorCode = 0xf02;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The length value is invalid or exceeds the blocks capacity");
			errorCode = 0xf03;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"Invalid password. This parameter should only be set by authorized Quasavel employees.");
			errorCode = 0xf04;
			mErrorLookup.AddErrorData2(defaultAddress.ToString(), ((HcResult)(ushort)errorCode),"The archive is invalid. Because it is invalid, the requested operation cannot be performed.");
        }

        /// <summary>
        /// Reports false whenever no link is held, meaning before Create or after Destroy;
        /// otherwise it returns whatever the link reports for Connected.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                bool connStatus = false;

                if ( null != mComLink)
                {
                    connStatus = mComLink.Connected;
                }

                return connStatus;
            }
        }

        public string Version
        {
            get
            {
                return mVersion; 
            }
        }

        /// <summary>
        /// Reads and writes a static field, so a value set through one instance is seen by every
        /// instance and by any other code in the assembly that reads the field.
        /// </summary>
        public int SystemTimeout
        {
            get { return mSystemTimeout; }
            set { mSystemTimeout = value; }
        }

        /// <summary>
        /// Null until the first successful Create on this instance; Destroy does not clear it.
        /// </summary>
        public CML600Root ML600
        {
            get 
            {
                return mML600; 
            }
        }

		/// <summary>
		/// Returns the last segment of the root object's dotted name; the static property below
		/// returns the same literal for callers without an instance.
		/// </summary>
		public string ModuleRootObjectName
		{
			get
			{
				return "ML600";
			}
		}

		public static string ModuleRootObjectName2
		{
			get
			{
				return "ML600";
			}
		}

		/// <summary>
		/// Set only at the end of a successful Create and cleared by Destroy; Create refuses to run
		/// while it is true.
		/// </summary>
		private bool mCreated;
		private string mVersion;
		/// <summary>
		/// Shared by all instances, set by the first constructor and by every successful Create;
		/// ResolveException reads its error
		/// lookup, link and hook from it.
		/// </summary>
		private static ML600System mML600System = null;
		/// <summary>
		/// Starts at 30000 and is shared by all instances, because it is static and the
		/// SystemTimeout property reads and writes it.
		/// </summary>
		internal static int mSystemTimeout = 30000;
		/// <summary>
		/// Assigned in Create and cleared by Destroy; ResolveException writes its log entry through
		/// the link of the instance held in the static reference.
		/// </summary>
		private ComLink mComLink;
        /// <summary>
        /// Rebuilt on each successful Create and passed to both the error lookup and the root
        /// object.
        /// </summary>
        private HOIAddressTable mAddressTable;
        /// <summary>
        /// Built around the address table and read by ResolveException through the static instance
        /// reference.
        /// </summary>
        private HOIErrorLookup mErrorLookup;
		private CML600Root mML600; //Root Object
    }
}
