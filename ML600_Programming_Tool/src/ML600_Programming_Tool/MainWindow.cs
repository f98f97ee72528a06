/*
 * Opens the help topic for the method selected in the device tree. HelpFileClick builds a topic
 * index from the method's help file, the full name of its reflected type and its name, then passes
 * it to ShowHelp. ShowHelp creates one hidden Windows Forms form on first use and reuses it as the
 * owner that Help.ShowHelp needs.
 */
using System.Windows;
using System.Windows.Controls;
using ML600HelperToolExtensions;
using System.Windows.Forms;

namespace ML600_Programming_Tool
{
    partial class MainWindow
    {
        #region Command Help
        private void HelpFileClick(object sender, RoutedEventArgs e)
        {
            if (selectedMethod == null)
            {
                return;
            }

            string helpURL = Help_System.DoxygenIndexFile.HelpIndex(selectedMethod.HelpFileName, selectedMethod.MethodInformation.ReflectedType.FullName, selectedMethod.MethodInformation.Name);
            ShowHelp(selectedMethod.HelpFileName, helpURL);
        }

        private System.Windows.Forms.Form hiddenHelpParent;

        public void ShowHelp(string helpFileName, string index)
        {
            if (hiddenHelpParent == null)
            {
                hiddenHelpParent = new Form();
            }

            System.Windows.Forms.Help.ShowHelp(hiddenHelpParent, helpFileName, index);
        }
        #endregion
    }
}
