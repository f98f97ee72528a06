namespace Quasavel.Components.TransportLayer.SysCon
{
	/// <summary>
	/// Defines an interface that allows SCC to interrogate and assign module 
    /// id when in simulated mode only.  The COM interface IInstrument is still
    /// the correct way for components to integrate with SCC.
	/// </summary>
	public interface ISimulatedInstrument
    {
        /// <summary>
        /// Should return the root object for the module being simulated.
        /// </summary>
        /// <returns>Must return the root object instance.</returns>
        RootObjectBase GetRoot();


        /// <summary>
        /// Should return create and return the global object for this instrument.
        /// </summary>
        /// <returns>The global object for this instrument.</returns>
        GlobalObjectBase GetGlobalObject();


        /// <summary>
        /// SCC will call this method to set the module id on super-simulation to
        /// the value specified.
        /// </summary>
        /// <param name="moduleId">The module id to assign.</param>
        void SetModuleId(ushort moduleId);


        /// <summary>
        /// Should return the unique simulator type name that has been configured.
        /// </summary>
        /// <returns>The simulator type name.</returns>
        string GetSimulatorType();
	}
}
