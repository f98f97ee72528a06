/*
 * Shows an error dialog naming the class and method of a given stack frame, and can end the
 * process afterwards. The exception overload builds a message with a "$$$" placeholder and uses
 * the exception's Source as the dialog title. The general overload replaces "$$$" with
 * "Namespace.Class.Method" taken from the frame. If either name lookup throws, it shows a separate
 * dialog and uses fallback text in its place.
 */
using System;
using System.Diagnostics;

namespace UniversalELISATheme
{
    /// <summary>
    /// Creates an Error message for the Exception
    /// </summary>
    public static class Errors
    {
        public static void ErrorMessage(Exception ex, StackFrame sf, bool bContinue)
        {
            // For example, a failure in method Load of class A.B gives "Exception in A.B.Load",
            // followed by the message and the stack trace.
            string strErr = "Exception in $$$\n" +
                             ex.Message + "\n\n" + ex.StackTrace;

            ErrorMessage(sf, strErr, ex.Source, bContinue);
        }

        public static void ErrorMessage(StackFrame sf, string strErr, string strTitle, bool bContinue)
        {
            string strMethodName = string.Empty;

            // Each name lookup is guarded separately, so a failure in one still lets the other
            // name and the main dialog appear.
            try
            {
                strMethodName = sf.GetMethod().Name;
            }
            catch (Exception theEx)
            {
                System.Windows.MessageBox.Show("sf.GetMethod( ).Name threw an Error: " + theEx.Message, strTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                strMethodName = "Invalid Method Name";
            }

            string strClassName = string.Empty;

            try
            {
                strClassName = sf.GetMethod().DeclaringType.FullName;

            }
            catch (Exception theEx)
            {
                System.Windows.MessageBox.Show("sf.GetMethod( ).DeclaringType.FullName threw an Error: " + theEx.Message, strTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                strClassName = "Invalid DeclaringType.FullNamee";
            }

            string strNewMessage = strClassName + "." + strMethodName;

            // Only the literal "$$$" is replaced. A message without it is shown unchanged.
            string strMess = strErr.Replace("$$$", strNewMessage);

            if (!bContinue)
            {
                strMess += "\n\n\nThe Application will now exit!";
            }

            System.Windows.MessageBox.Show(strMess, strTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);

            // Environment.Exit only runs after the user closes the dialog. It ends the process
            // with exit code 0.
            if (!bContinue)
            {
                Environment.Exit(0);
            }
        }
    }
}
