/*
 * Looks up strings by name through one shared resource manager, built once on first use, and
 * returns an empty string instead of null when a name has no entry.
 */
namespace Quasavel.Components.TransportLayer.DorvaZa {
	using System;

	// Provides access to the string resources of this assembly.
	internal class Resources {
        
        private System.Resources.ResourceManager mResourceManager;

        #region private constructors
        private Resources() 
        {
          mResourceManager = new System.Resources.ResourceManager("Quasavel.Components.TransportLayer.DorvaZa.Strings", this.GetType().Assembly);
        }
        #endregion

        public static String GetString(String name)
        {
          string value = mResources.mResourceManager.GetString(name);
          // A name with no entry comes back as null; callers get String.Empty instead.
          if (value == null)
          {
            value = String.Empty;
          }
          return value;
        }
        #region static constructor and private variables
        /// <summary>
        /// The only instance, and GetString reads its manager.
        /// </summary>
        static Resources mResources = new Resources();
        #endregion
    }
}
