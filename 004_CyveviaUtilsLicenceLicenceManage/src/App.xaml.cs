/*
 * Starts the launcher in one of two modes, chosen by the first command-line argument. One mode
 * runs without a window, writes licence data to a file and exits with a code. The other opens the
 * wizard window. Tracing starts at the top of OnStartup and writes into the stream exposed by
 * WizardMainWindow.TraceListnerSource. The finally block then copies that stream into a log file
 * in the temp folder, chosen by mode, and keeps a bounded tail of earlier runs after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.IO;
using Cyvevia.Utils.Licence.LicenceManager;
using System.Diagnostics;

namespace Cyvevia.Utils.Licence.LicenceManagerLauncher
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Selects which temp log file endLogging writes to; it stays true unless the first
        /// argument asks for licence information.
        /// </summary>
        private bool activationMode = true;

        private void setupLogging()
        {
            // AutoFlush pushes every trace write through to the stream at once, so nothing is left
            // in the listener buffer when endLogging copies the stream.
            Trace.AutoFlush = true;
            // The listener writes into the shared TraceListnerSource stream, which endLogging
            // later rewinds and copies to disk.
            TextWriterTraceListener listner = new TextWriterTraceListener(WizardMainWindow.TraceListnerSource);
            listner.TraceOutputOptions = TraceOptions.DateTime | TraceOptions.ProcessId;
            Trace.Listeners.Add(listner);

            // A line of 80 dashes marks the start of each run in the log.
            Trace.WriteLine(string.Empty.PadLeft(80, '-'));
            Trace.WriteLine(DateTime.Now.ToString());
            Trace.TraceInformation("License Manager Version: {0}", FileVersionInfo.GetVersionInfo(AppDomain.CurrentDomain.FriendlyName).FileVersion);
        }

        private void endLogging()
        {
            // Exceptions here are caught and ignored, so saving the log never raises out of the
            // finally block in OnStartup.
            try
            {
                string[] oldTracesOnFile = new string[0];
                string tempTraceFileName = null;
                if (this.activationMode == true)
                {
                    tempTraceFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ZenteViaLicenseManager_ActivationMode.log");
                }
                else
                {
                    tempTraceFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ZenteViaLicenseManager_ValidationMode.log");
                }

                // The old contents must be read before the FileStream below opens with
                // FileMode.Create, which truncates the file.
                if (File.Exists(tempTraceFileName) == true)
                {
                    oldTracesOnFile = File.ReadAllLines(tempTraceFileName);
                }

                FileStream fileWriter = new FileStream(tempTraceFileName, FileMode.Create);
                // Get to the start of the log, for writing to disk.
                Cyvevia.Utils.Licence.LicenceManager.WizardMainWindow.TraceListnerSource.Flush();
                // After writing, the stream position sits at its end; without rewinding to 0,
                // CopyTo would copy nothing.
                Cyvevia.Utils.Licence.LicenceManager.WizardMainWindow.TraceListnerSource.Position = 0;
                Cyvevia.Utils.Licence.LicenceManager.WizardMainWindow.TraceListnerSource.CopyTo(fileWriter);
                fileWriter.Flush();
                fileWriter.Close();

                // Append a maximum of 700 lines from old trace file.
                int linesToCopy = Math.Min(oldTracesOnFile.Length, 700);
                string[] linesToMove = new string[linesToCopy];
                // The first lines of the old file are kept, and these begin with the previous
                // run's trace, so the newest run comes first and older ones follow. For example, a
                // 1000-line old file contributes its first 700 lines, and a 300-line file
                // contributes all 300.
                Array.Copy(oldTracesOnFile, linesToMove, linesToCopy);
                File.AppendAllLines(tempTraceFileName, linesToMove);
            }
            catch (Exception)
            {
               
            }
        }
        protected override void OnStartup(StartupEventArgs e)
        {
            // Logging is set up before the arguments are handled, so parsing and the licence
            // checks are traced too.
            setupLogging();

            try
            {
                // A first argument such as "-getLicenseInformation:C:\out.xml" matches by prefix;
                // any other first argument, or none, opens the wizard.
                if (e.Args.Length > 0 && e.Args[0].StartsWith("-getLicenseInformation"))
                {
                    this.activationMode = false;

                    try
                    {
                        // The constructor parses the arguments and initialises the certificate
                        // reader, so an exception from either step, or from generation, lands in
                        // the catch below.
                        ProductLicensDataGenerator licenData = new ProductLicensDataGenerator(e.Args);
                        licenData.GenerateLicenseData();
                    }
                    catch (Exception)
                    {
                        // return ErrorLevel -1 to indicate that we failed. 
                        this.Shutdown(-1);
                    }

                    this.Shutdown(0);
                }
                else
                {
                    WizardMainWindow window = null;
                    try
                    {
                        window = new WizardMainWindow(e.Args);
                        window.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        // In the wizard path an exception shows its message in a dialog and exits
                        // with code 1, distinct from the -1 used in the other path.
                        MessageBox.Show(string.Format("Ett fel har inträffat. Aktiveringsguiden avslutas med följande meddelande: {0}", ex.Message), "Licenshanterare - Aktiveringsguide");
                        this.Shutdown(1);
                    }
                }
            }
            finally
            {
                // Runs whichever branch was taken, including after the Shutdown calls, so the
                // trace of this run is saved in every case.
                endLogging();
            }

        }
    }
}
