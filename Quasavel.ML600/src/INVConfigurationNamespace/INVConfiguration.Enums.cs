/*
 * Declares COM-visible enumerations for the configuration interface: which pump sides an
 * instrument has, numbered 0 to 2 so they fit a byte, and its short-typed error code.
 */
#pragma warning disable 01591

namespace Quasavel.ML600.INVConfigurationNamespace
{
  using System;
  using System.Runtime.InteropServices;

  [ComVisible(true)]
  [Guid("4D819B6D-C262-4633-B959-A724E019F497")]
  public enum
  INSTRUMENT_TYPE
  {
    INSTRUMENT_TYPE_BOTH = 0,
    INSTRUMENT_TYPE_LEFT_ONLY = 1,
    INSTRUMENT_TYPE_RIGHT_ONLY = 2,
  } ;

  [ComVisible(true)]
  [Guid("85E1DC62-68FB-4F87-8460-5BFDAD201E50")]
  public enum
  Error : short
  {
    CONFIGURATION_INVALID_PASSWORD = 3841,
  } ;

}
#pragma warning restore 01591
