/*
 * Builds a fixed tree of COM-visible server objects over one ComLink. A CDispenser constructs a
 * reagent pump root, three valve controller roots and nine CBottleSensorRoot objects, and each
 * CBottleSensorRoot in turn constructs a Cpu, two source containers and a bottle sensor service.
 * Each parent constructor passes the same system object, link, address table, error lookup and
 * HarpAddress down to its children, so the children of one parent differ only in their object
 * name: the parent's name, a dot, and a fixed member name. The tree is built eagerly in the
 * constructors and then read through get-only properties, while CAcmeCpu adds nothing to HOICpu
 * except its own COM identity.
 */
namespace Quasavel.SPEAccessoryController.Service
{
	/// <summary>
	/// This class is a public class for the root ComLink object - entrypoint.	
	/// </summary>
	[System.Runtime.InteropServices.Guid("E25BD042-AD98-408C-87CA-027213A1F173")]
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	public class CBottleSensorRoot : Quasavel.SPEAccessoryController.Service.HoiServer, Quasavel.SPEAccessoryController.Service.IRootNamespace.IRoot
	{
		/// <summary>
		/// The four child objects are created once in the constructor and are never reassigned, so
		/// the properties below return the same instances for the lifetime of this root.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CCpu mCpu;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CSourceContainer1 mSourceContainer1;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CSourceContainer2 mSourceContainer2;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CBottleSensorService mBottleSensorService;
	
		/// <summary>
		/// The body runs after the base constructor, so this.mObjectName and this.mComLink already
		/// hold whatever the base set. The children are built from those inherited fields, while
		/// addressTable, errorLookup and address come straight from the parameters. Children are
		/// created in a fixed order, Cpu first and BottleSensorService last, and if any child
		/// constructor throws, the root itself is not created.
		/// </summary>
		internal CBottleSensorRoot(Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem sPEAccessoryControllerSystem, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, Quasavel.Components.TransportLayer.Protocols.HarpAddress address) : 
				base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
			// objName is reused for each child, and every use is preceded by an assignment, so the
			// initial null never reaches a constructor.
			string objName = null;
			// The fixed "en" culture keeps the result independent of the machine's current
			// culture. Both arguments are strings, so a root named "Disp.BottleSensorRoot1" yields
			// "Disp.BottleSensorRoot1.Cpu".
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "Cpu");
			// The same HarpAddress as the root is passed to every child, so the root and its four
			// children share one address and are told apart only by object name.
			this.mCpu = new CCpu(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "SourceContainer1");
			this.mSourceContainer1 = new CSourceContainer1(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "SourceContainer2");
			this.mSourceContainer2 = new CSourceContainer2(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "BottleSensorService");
			this.mBottleSensorService = new CBottleSensorService(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
		}
		
		/// <summary>
		/// Get-only, and returns the instance built in the constructor. Under AutoDual this public
		/// property also appears on the COM class interface, so renaming, removing or reordering
		/// public members changes that interface for early-bound COM clients.
		/// </summary>
		public CCpu Cpu
		{
			get
			{
				return this.mCpu;
			}
		}
		
		public CSourceContainer1 SourceContainer1
		{
			get
			{
				return this.mSourceContainer1;
			}
		}
		
		public CSourceContainer2 SourceContainer2
		{
			get
			{
				return this.mSourceContainer2;
			}
		}
		
		public CBottleSensorService BottleSensorService
		{
			get
			{
				return this.mBottleSensorService;
			}
		}
	}
	
	/// <summary>
	/// This class represents a COM object in a HOI server. The attributes mark the class as publicly visable and accessible through local automation. 
	/// </summary>
	[System.Runtime.InteropServices.Guid("4D6F31C0-8EB3-4FE3-92C8-DF3944743351")]
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	public class CDispenser : Quasavel.SPEAccessoryController.Service.HoiServer
	{
		/// <summary>
		/// There are thirteen children in all: one reagent pump root, three valve controller roots
		/// and nine bottle sensor roots, each set once in the constructor.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CReagentPumpRoot mReagentPumpRoot;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CValveControllerRoot mValveControlRoot1;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CValveControllerRoot mValveControlRoot2;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CValveControllerRoot mValveControlRoot3;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CBottleSensorRoot mBottleSensorRoot1;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CBottleSensorRoot mBottleSensorRoot2;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CBottleSensorRoot mBottleSensorRoot3;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CBottleSensorRoot mBottleSensorRoot4;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CBottleSensorRoot mBottleSensorRoot5;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CBottleSensorRoot mBottleSensorRoot6;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CBottleSensorRoot mBottleSensorRoot7;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CBottleSensorRoot mBottleSensorRoot8;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Quasavel.SPEAccessoryController.Service.CBottleSensorRoot mBottleSensorRoot9;
	
		/// <summary>
		/// Builds all thirteen children in declaration order, all sharing this dispenser's link,
		/// tables and HarpAddress. Because each CBottleSensorRoot builds four children of its own,
		/// the bottle sensor roots alone add 9 × 4 = 36 grandchildren below the 13 direct children.
		/// </summary>
		internal CDispenser(Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem sPEAccessoryControllerSystem, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, Quasavel.Components.TransportLayer.Protocols.HarpAddress address) : 
				base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
			string objName = null;
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "ReagentPumpRoot");
			this.mReagentPumpRoot = new CReagentPumpRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			// The name string uses "ValveControlRoot" while the type is CValveControllerRoot. The
			// string, not the type name, becomes part of the object name, and the three valve
			// roots differ only by their trailing digit.
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "ValveControlRoot1");
			this.mValveControlRoot1 = new CValveControllerRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "ValveControlRoot2");
			this.mValveControlRoot2 = new CValveControllerRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "ValveControlRoot3");
			this.mValveControlRoot3 = new CValveControllerRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			// Names nest. A dispenser named "D" gives "D.BottleSensorRoot1", and that root's
			// constructor then names its children "D.BottleSensorRoot1.Cpu",
			// "D.BottleSensorRoot1.SourceContainer1" and so on, so names stay distinct across the
			// nine roots.
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "BottleSensorRoot1");
			this.mBottleSensorRoot1 = new CBottleSensorRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "BottleSensorRoot2");
			this.mBottleSensorRoot2 = new CBottleSensorRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "BottleSensorRoot3");
			this.mBottleSensorRoot3 = new CBottleSensorRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "BottleSensorRoot4");
			this.mBottleSensorRoot4 = new CBottleSensorRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "BottleSensorRoot5");
			this.mBottleSensorRoot5 = new CBottleSensorRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "BottleSensorRoot6");
			this.mBottleSensorRoot6 = new CBottleSensorRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "BottleSensorRoot7");
			this.mBottleSensorRoot7 = new CBottleSensorRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "BottleSensorRoot8");
			this.mBottleSensorRoot8 = new CBottleSensorRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
			objName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "BottleSensorRoot9");
			this.mBottleSensorRoot9 = new CBottleSensorRoot(sPEAccessoryControllerSystem, this.mComLink, addressTable, errorLookup, objName, address);
		}
		
		/// <summary>
		/// Like the other getters here, this returns the object made in the constructor. There is
		/// no lazy creation and no null check, because the constructor assigns every field before
		/// the instance is handed out.
		/// </summary>
		public CReagentPumpRoot ReagentPumpRoot
		{
			get
			{
				return this.mReagentPumpRoot;
			}
		}
		
		public CValveControllerRoot ValveControlRoot1
		{
			get
			{
				return this.mValveControlRoot1;
			}
		}
		
		public CValveControllerRoot ValveControlRoot2
		{
			get
			{
				return this.mValveControlRoot2;
			}
		}
		
		public CValveControllerRoot ValveControlRoot3
		{
			get
			{
				return this.mValveControlRoot3;
			}
		}
		
		/// <summary>
		/// The nine bottle sensor roots are separate fields and properties rather than a
		/// collection, so each is reached by its numbered property name. Adding a tenth means
		/// adding a field, a constructor step and a property.
		/// </summary>
		public CBottleSensorRoot BottleSensorRoot1
		{
			get
			{
				return this.mBottleSensorRoot1;
			}
		}
		
		public CBottleSensorRoot BottleSensorRoot2
		{
			get
			{
				return this.mBottleSensorRoot2;
			}
		}
		
		public CBottleSensorRoot BottleSensorRoot3
		{
			get
			{
				return this.mBottleSensorRoot3;
			}
		}
		
		public CBottleSensorRoot BottleSensorRoot4
		{
			get
			{
				return this.mBottleSensorRoot4;
			}
		}
		
		public CBottleSensorRoot BottleSensorRoot5
		{
			get
			{
				return this.mBottleSensorRoot5;
			}
		}
		
		public CBottleSensorRoot BottleSensorRoot6
		{
			get
			{
				return this.mBottleSensorRoot6;
			}
		}
		
		public CBottleSensorRoot BottleSensorRoot7
		{
			get
			{
				return this.mBottleSensorRoot7;
			}
		}
		
		public CBottleSensorRoot BottleSensorRoot8
		{
			get
			{
				return this.mBottleSensorRoot8;
			}
		}
		
		public CBottleSensorRoot BottleSensorRoot9
		{
			get
			{
				return this.mBottleSensorRoot9;
			}
		}
	}
	
	/// <summary>
	/// A CPU object with its own fixed COM class id that inherits all behaviour from HOICpu, so it
	/// can be exposed to COM under an identity separate from other HOICpu subclasses. Changing the
	/// Guid changes that class id.
	/// </summary>
	[System.Runtime.InteropServices.Guid("71539A28-BE63-46B8-984F-CD4C26B2C6EB")]
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	public class CAcmeCpu : Quasavel.SPEAccessoryController.Service.HOICpu
	{
		/// <summary>
		/// Internal, like the other constructors here, so instances come from code in this assembly
		/// rather than from COM activation. All six arguments go unchanged to HOICpu.
		/// </summary>
		internal CAcmeCpu(SPEAccessoryControllerSystem sPEAccessoryControllerSystem, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, Quasavel.Components.TransportLayer.Protocols.HarpAddress address) : 
				base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
		}
	}
}
