using System.Runtime.InteropServices;


namespace Quasavel.SPEMainController.Service.ILifterAxisNamespace
{

  /// <summary>
  /// This COM identity differs from the L6470 Error enum, so the codes 0xF01 and 0xF02 mean
  /// different things here.
  /// </summary>
  [Guid( "0BFFE00F-64C7-4919-BEAB-9677B8654B7D" )]
  [ComVisible( true )]
  public enum Error : ushort
  {

    #region Enums
    /// <summary>
    /// Home flag not active while moving to first carrier of rack of plates
    /// </summary>
    HomeFlagNotActive = 0xF01,

    /// <summary>
    /// Motor stall detected when moving to first carrier of rack of plates
    /// </summary>
    MotorStallDetected = 0xF02,
    #endregion
  }
}
