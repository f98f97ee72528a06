/*
 * Defines two internal string constants, one for event registration and one for event invocation.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
	internal class GenericDecodeConstants
	{
		internal const string EventRegistration = "EventRegistration";
		internal const string EventInvocation = "EventInvocation";
    }
}
