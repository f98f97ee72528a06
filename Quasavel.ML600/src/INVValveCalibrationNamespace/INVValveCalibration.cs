/*
 * Declares a second COM-visible contract, this one for a valve's calibration, using the same
 * HoiType-tagged overload conventions as the syringe configuration interface. It repeats the
 * SaveConfiguration, LoadConfiguration, InvalidateConfiguration and IsConfigurationValid groups.
 * It adds one Set/Get pair for a signed calibration offset. Every name appears in four overloads:
 * bare, with a TimeSpan timeout, with an out HoiResult warnings result, and with both.
 */
namespace Quasavel.ML600.INVValveCalibrationNamespace
{
    using Quasavel.Components.TransportLayer;
    using Quasavel.Components.TransportLayer.Protocols;
    using System;
    using System.Runtime.InteropServices;
    
    
    
    /// <summary>
    /// This interface has its own Guid, so it is a separate COM interface even though its first
    /// sixteen members share names and signatures with the syringe interface. A class implementing
    /// both needs explicit interface implementation only if the two are to behave differently.
    /// </summary>
    [Guid("81FCD11F-94CC-4301-89FD-4B73C43639B7")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface INVValveCalibration
    {
        
        [HoiType(0, 1, HoiType.HoiMethodType.Command)]
        void SaveConfiguration();
        
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void SaveConfiguration(TimeSpan timeout);
        
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void SaveConfiguration(out HoiResult warnings);
        
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void SaveConfiguration(TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void LoadConfiguration();
        
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void LoadConfiguration(TimeSpan timeout);
        
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void LoadConfiguration(out HoiResult warnings);
        
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void LoadConfiguration(TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration();
        
        [HoiType(0, 4, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration(TimeSpan timeout);
        
        [HoiType(0, 4, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration(out HoiResult warnings);
        
        [HoiType(0, 4, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration(TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 4, HoiType.HoiMethodType.Command)]
        bool IsConfigurationValid();
        
        [HoiType(0, 5, HoiType.HoiMethodType.Command)]
        bool IsConfigurationValid(TimeSpan timeout);
        
        [HoiType(0, 5, HoiType.HoiMethodType.Command)]
        bool IsConfigurationValid(out HoiResult warnings);
        
        [HoiType(0, 5, HoiType.HoiMethodType.Command)]
        bool IsConfigurationValid(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Offset is a short, so it ranges from -32,768 to 32,767 and, unlike the syringe settings,
        /// may be negative. Every setter overload also takes a uint Password, placed before the
        /// timeout and warnings; the getter takes none.
        /// </summary>
        [HoiType(0, 5, HoiType.HoiMethodType.Command)]
        void SetCalibrationOffset(short Offset, uint Password);
        
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void SetCalibrationOffset(short Offset, uint Password, TimeSpan timeout);
        
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void SetCalibrationOffset(short Offset, uint Password, out HoiResult warnings);
        
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void SetCalibrationOffset(short Offset, uint Password, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// GetCalibrationOffset returns the same short type the setter takes, so a value read can
        /// be passed straight back together with the password.
        /// </summary>
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        short GetCalibrationOffset();
        
        [HoiType(0, 7, HoiType.HoiMethodType.Command)]
        short GetCalibrationOffset(TimeSpan timeout);
        
        [HoiType(0, 7, HoiType.HoiMethodType.Command)]
        short GetCalibrationOffset(out HoiResult warnings);
        
        [HoiType(0, 7, HoiType.HoiMethodType.Command)]
        short GetCalibrationOffset(TimeSpan timeout, out HoiResult warnings);
    }
}
