/*
 * Write and Flush have empty bodies, so calls to them produce no trace output.
 */
namespace Quasavel.Tools.ComLinkLogger
{
    class Trace
    {
        internal static void Write(string data)
        {
        }

        internal static void Flush()
        {
        }
    }
}
