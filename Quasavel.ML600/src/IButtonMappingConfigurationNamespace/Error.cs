/*
 * Lists the button-mapping error codes as a COM-visible Int16 enum. Its values 0xF01 to 0xF04
 * repeat those of the axis Error enum, so only the enum type separates them.
 */
using System;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600.IButtonMappingConfigurationNamespace
{
    [Guid("E1426DE5-743C-4DF7-8617-8FC1B28B73B6")]  [ComVisible(true)]
    public enum Error : Int16
    {
        HCRESULT_INVALID_CONFIGURATION_INDEX = 0xF01,
        HCRESULT_INVALID_SMART_PROBE_ID = 0xF02,
        HCRESULT_INVALID_BUTTON_MAPPING = 0xF03,
        HCRESULT_NO_REMAINING_CAPACITY = 0xF04
    }
}
