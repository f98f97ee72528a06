namespace Quasavel.SPEMainController.IAxisWrapperNamespace
{
   using System;
   using System.Runtime.InteropServices;
   using Quasavel.Components.TransportLayer;
   using Quasavel.Components.TransportLayer.Protocols;
   
   
   /// <summary>eMOTIONPROFILE</summary>
   [ComVisible(true)]
   [Guid("42E90F45-D7F8-4AF0-BACE-C7D4E30FD4E5")]
   public enum eMOTIONPROFILE : int
   {
      /// <summary>
      /// Value: 0
      /// </summary>
      eMOTIONPROFILE_TRAPEZOIDAL = 0,
      /// <summary>
      /// Value: 1
      /// </summary>
      eMOTIONPROFILE_PARABOLIC = 1,
      /// <summary>
      /// Value: 2
      /// </summary>
      eMOTIONPROFILE_STEP = 2,
      /// <summary>
      /// Value: 3
      /// </summary>
      eMOTIONPROFILE_SCURVE = 3,
   }
}
