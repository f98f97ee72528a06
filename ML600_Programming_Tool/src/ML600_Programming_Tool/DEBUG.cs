namespace ML600_Programming_Tool
{
    /// <summary>
    /// Debug-build checks that alert the developer when a condition does not hold.
    /// </summary>
    internal static class DEBUG
    {
        [System.Diagnostics.Conditional("DEBUG")]
        internal static void AssertConditionWithAlert(string message, bool condition)
        {
            if (!condition)
            {
                System.Windows.MessageBox.Show(message, "Assertion failed");
            }
        }
    }
}
