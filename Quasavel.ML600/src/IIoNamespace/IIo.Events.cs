using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600.IIoNamespace
{
    /// <summary>
    /// Kind of input event the instrument reports. Values are implicit, counting from 0 in order.
    /// The PARAM enums below qualify only the event kinds they are named after.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("7EAFC54A-909C-4E1C-9254-F8FB785E37DC")]
    public enum EVENT
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        EVENT_TIME_OUT,
        /// <summary>
        /// Value 1.
        /// </summary>
        EVENT_LEFT_PROBE_BUTTON,
        /// <summary>
        /// Value 2.
        /// </summary>
        EVENT_RIGHT_PROBE_BUTTON,
        /// <summary>
        /// Value 3.
        /// </summary>
        EVENT_LEFT_PROBE_DECODER,
        /// <summary>
        /// Value 4.
        /// </summary>
        EVENT_RIGHT_PROBE_DECODER,
        /// <summary>
        /// Value 5. Its parameters are EVENT_PANEL_BUTTON_PARAM1 and EVENT_PANEL_BUTTON_PARAM2.
        /// </summary>
        EVENT_PANEL_BUTTON,
        /// <summary>
        /// Value 6. Its parameters are EVENT_GPIO_PARAM1 and EVENT_GPIO_PARAM2.
        /// </summary>
        EVENT_GPIO,
        /// <summary>
        /// Value 7. Its parameter is EVENT_PANEL_FUNCTION_PARAM1.
        /// </summary>
        EVENT_PANEL_FUNCTION,
    }

    /// <summary>
    /// Which panel button caused an EVENT_PANEL_BUTTON. Values are 0 upward, in order.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1EADD6D7-C728-43AE-81C8-8D502039C6C5")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum EVENT_PANEL_BUTTON_PARAM1
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        EVENT_PANEL_BUTTON_PARAM1_PRIME,
        /// <summary>
        /// Value 1.
        /// </summary>
        EVENT_PANEL_BUTTON_PARAM1_SYRINGE_SELECT,
    }

    /// <summary>
    /// Direction of a panel button's change.
    /// </summary>
    [System.Runtime.InteropServices.Guid("7AE5D092-4C93-4C2F-BA90-296D5A657677")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum EVENT_PANEL_BUTTON_PARAM2
    {
        /// <summary>
        /// Value 0, pressed.
        /// </summary>
        EVENT_PANEL_BUTTON_PARAM2_DOWN,
        /// <summary>
        /// Value 1, released.
        /// </summary>
        EVENT_PANEL_BUTTON_PARAM2_UP,
    }

    /// <summary>
    /// Which GPIO input caused an EVENT_GPIO. The member position equals the input number, from 0
    /// to 3.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D9A740D7-0BA7-4878-B3E1-C29D20D1465D")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum EVENT_GPIO_PARAM1
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        EVENT_GPIO_PARAM1_IN0,
        /// <summary>
        /// Value 1.
        /// </summary>
        EVENT_GPIO_PARAM1_IN1,
        /// <summary>
        /// Value 2.
        /// </summary>
        EVENT_GPIO_PARAM1_IN2,
        /// <summary>
        /// Value 3.
        /// </summary>
        EVENT_GPIO_PARAM1_IN3,
    }

    /// <summary>
    /// Edge that caused an EVENT_GPIO.
    /// </summary>
    [System.Runtime.InteropServices.Guid("44BB476E-1FC9-4D82-BFA9-231B69C86FF3")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum EVENT_GPIO_PARAM2
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        EVENT_GPIO_PARAM2_RISE,
        /// <summary>
        /// Value 1.
        /// </summary>
        EVENT_GPIO_PARAM2_FALL,
    }
    /// <summary>
    /// Panel function reported with an EVENT_PANEL_FUNCTION. Its values are independent of
    /// EVENT_PANEL_BUTTON_PARAM1, even though both enums start with PRIME at 0.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("B004EE6E-5008-4B44-B74F-91CB3BF568CC")]
    public enum EVENT_PANEL_FUNCTION_PARAM1
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        EVENT_PANEL_FUNCTION_PARAM1_PRIME,
        /// <summary>
        /// Value 1.
        /// </summary>
        EVENT_PANEL_FUNCTION_PARAM1_LOWER_SYRINGES,
    }
}
