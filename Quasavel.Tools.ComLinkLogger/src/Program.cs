/*
 * Entry point for the logger. It loads the configuration, rejects any command-line argument with a
 * help box, and otherwise runs the logging server around a Windows Forms message loop. If loading
 * the configuration fails with the message "NetworkDriveDetected", the program ends at once; any
 * other configuration failure is ignored and startup continues.
 */
using System;
using System.Windows.Forms;

namespace Quasavel.Tools.ComLinkLogger
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Configuration configuration;
                configuration = Configuration.GetConfiguration();
            }
            catch (Exception e)
            {
                if (e.Message == "NetworkDriveDetected")
                {
                    return;
                }
            }

            try
            {
                // Every argument count above zero ends in the help box, whether the argument is -h
                // or anything else, so the server starts only when no arguments are given.
                if (args.Length > 1)
                {
                    throw new HelpException();
                }
                else if (args.Length == 1)
                {
                    string s = args[0].ToString().ToLower();
                    switch (s)
                    {
                        case "-h":
                            {
                                throw new HelpException();
                            }

                        default:
                            throw new HelpException();
                    }
                }
                else
                {
                    Trace.Write("*************Start*************");

                    ComLinkLoggerServer.Server.Start();

                    // message loop needed in some implementations of IPC
                    Application.Run();

                    // Application.Run blocks until the message loop is exited, so the server is
                    // stopped only after that.
                    ComLinkLoggerServer.Server.Stop();
                }
            }
            catch (HelpException)
            {
                MessageBox.Show("Supported Options:\n\n" +
                                "-h: show the help screen.",
                                "Quasavel.Tools.ComLinkLogger");
            }
            catch (Exception)
            {
                // Any other failure returns before the Stop marker is written and the trace is
                // flushed.
                return;
            }

            Trace.Write("*************Stop**************");
            Trace.Flush();
        }
    }

    class HelpException : Exception
    {
        public HelpException()
        {
        }
    }
}
