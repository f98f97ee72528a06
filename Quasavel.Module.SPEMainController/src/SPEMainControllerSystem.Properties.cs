/*
 * Holds the nested address type, event-forwarding wrappers, public state properties and
 * error-resolution loading for the main controller system. LoadDepencencies asks the communication
 * link for the module list and uses FindDependency to look for the module named
 * "SPEAccessoryControllerRoot". If that module is found, LoadAssembly loads its service assembly,
 * creates that assembly's ErrorCodes type, binds it to the link and the module's address, and adds
 * it to a static list. mComLink must be set before LoadDepencencies runs, since it is used there
 * without a null check.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Quasavel.SPEMainController
{
	public partial class SPEMainControllerSystem : Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass, ISPEMainControllerSystem, IDisposable
	{
		#region Public Nested Types

		/// <summary>
		/// Pairs a HarpAddress with a display name; the constructor is internal, so only code in
		/// this assembly can create one.
		/// </summary>
		[DebuggerDisplay("{mAddress}, {mName}")]
		public class ObjectHarpAddress : IObjectHarpAddress
		{
			private Quasavel.Components.TransportLayer.Protocols.HarpAddress mAddress;
			private string mName;
			
			internal ObjectHarpAddress(Quasavel.Components.TransportLayer.Protocols.HarpAddress address, string name)
			{
				mAddress = new Quasavel.Components.TransportLayer.Protocols.HarpAddress(address);
				mName = name;
			}
			
			public Quasavel.Components.TransportLayer.Protocols.HarpAddress Address
			{
				get { return mAddress; }
			}

			public string Name
			{
				get { return mName; }
			}
		}
		
		#endregion

		#region Send Event	
		
		/// <summary>
		/// Both overloads pass their arguments unchanged to the base implementation; this one takes
		/// an array of delegates and the next takes a single delegate.
		/// </summary>
		internal void SendEvent<T>(System.Delegate[] delegates, object sender, T eventArgument)
		{
			base.SendEvent<T>(delegates, sender, eventArgument);
		}

		internal void SendEvent<T>(System.Delegate theDelegate, object sender, T eventArgument)
		{
			base.SendEvent<T>(theDelegate, sender, eventArgument);
		}

		#endregion


		#region Public Properties

		/// <summary>
		/// Returns false while no link exists, so it can be read safely before a connection is set
		/// up.
		/// </summary>
		public bool IsConnected
		{
			get
			{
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
			get	{ return mVersion; }
		}

		/// <summary>
		/// Stored as given with no range check, so zero or negative values are accepted.
		/// </summary>
		public int SystemTimeout
		{
			get { return mSystemTimeout; }
			set { mSystemTimeout = value; }
		}
		
		public CSPEMainControllerRoot SPEMainControllerRoot
		{
			get { return mSPEMainControllerRoot; }
		}

		#endregion

		#region Module Root Object Name

		/// <summary>
		/// Returns the same literal as the static ModuleRootObjectName2, which serves callers
		/// without an instance; the two must be kept in step.
		/// </summary>
		public string ModuleRootObjectName
		{
			get {return "SPEMainControllerRoot";}
		}

		public static string ModuleRootObjectName2
		{
			get {return "SPEMainControllerRoot";}
		}

		#endregion

		#region Error Resolution Dependencies

		/// <summary>
		/// Static, so all instances share it; every call to LoadDepencencies replaces it with a new
		/// list, dropping entries added for any instance.
		/// </summary>
		private static List<Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ErrorResolution> mExternalDependencies = new List<Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ErrorResolution>();
	
		private void LoadDepencencies()
		{
			// Create the domain in which we will load the external modules.
			mDomain = System.AppDomain.CreateDomain("ErrorResolutionDomain");

			mExternalDependencies = new List<Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ErrorResolution>();						

			// Get all modules
			Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectInformation[] modules = mComLink.GetModuleByName("*");

			System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
			string assemblyPath = System.IO.Path.GetDirectoryName(assembly.Location);

			Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectInformation depedency = null;

			// try find dependency
			depedency = FindDependency(modules, "SPEAccessoryControllerRoot");
			
			//  if we found it load the module assembly and create a object that allows us to do error translation
			if (depedency != null)
			{
				LoadAssembly(depedency.Address, assemblyPath, "Quasavel.Module.SPEAccessoryController.Service.dll", "1.9.50202.609");
			}
		}

		/// <summary>
		/// Scans in order and returns the first module whose name matches exactly with
		/// case-sensitive string equality; returns null when there is no match or the array is
		/// empty.
		/// </summary>
		private Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectInformation FindDependency(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectInformation[] modules, string dependency)
		{
			foreach (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ObjectInformation info in modules)
			{
				if (info.Name == dependency)
				{
					return info;
				}
			}

			return null;
		}

		private void LoadAssembly(Quasavel.Components.TransportLayer.Protocols.HarpAddress address, string path, string assemblyName, string assemblyVersion)
		{
			// Builds the error-code type name from the file name. For example,
			// "Quasavel.Module.SPEAccessoryController.Service.dll" becomes
			// "Quasavel.SPEAccessoryController.Service.ErrorCodes".
			string errorCodesTypeName = assemblyName.Substring(assemblyName.LastIndexOf('\\') + 1);
			// If the name has no backslash, LastIndexOf gives -1, so the substring above starts at
			// 0 and keeps the whole name.
			errorCodesTypeName = errorCodesTypeName.Replace(".Module", "");
			errorCodesTypeName = errorCodesTypeName.Replace(".dll", "");
			errorCodesTypeName += ".ErrorCodes";

			// Loaded by its simple name, as the assembly is built here (not strong-named), from
			// the application's folder.
			string fullName = assemblyName.Replace(".dll", "");

			try
			{
				// Loads by simple name; a missing file raises FileNotFoundException, which is
				// handled below.
				System.Reflection.Assembly assembly = System.Reflection.Assembly.Load(fullName);
				
				Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ErrorResolution errorTranslation = 
					(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ErrorResolution) System.Activator.CreateInstance(assembly.GetType(errorCodesTypeName));
				// The translator is added to the list only after Create returns without throwing.
				errorTranslation.Create(mComLink, address);

				mExternalDependencies.Add(errorTranslation);
			}
			catch (System.IO.FileNotFoundException)
			{
				// Only a missing file is translated into FileLoadException, and the original
				// exception is not kept as the inner one; other failures propagate unchanged.
				throw new System.IO.FileLoadException(string.Format("Dependent assembly {0} cannot be found.", fullName));				
			}
		}

		#endregion
	}	
}
