/*
 * Declares the COM-visible motion profile kinds, pinning each to a fixed integer from 0 to 3 so
 * both sides of the COM boundary agree.
 */
namespace Quasavel.SPEMainController.Service.IAxisWrapperNamespace {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Motion profile types
    ///</summary>
    [ComVisible(true)]
    [Guid("5BD1CC17-9747-42E9-94DA-06723CEEEEBB")]
    public enum eMOTIONPROFILE {
        
        eMOTIONPROFILE_TRAPEZOIDAL = 0,
        
        eMOTIONPROFILE_PARABOLIC = 1,
        
        eMOTIONPROFILE_STEP = 2,
        
        eMOTIONPROFILE_SCURVE = 3,
    }
}
