using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using log4net;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.Impl
{
    /// <summary>
    /// Downloads the installer the version names (UpdatePath, a web address or a path) into the
    /// temp folder, reporting progress, and starts it once the download is complete.
    /// </summary>
    public class UpdateBureauTask : IUpdateBureauTask
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Set by Do and read by the completion handler to know which file to start.
        /// </summary>
        private string localInstallationFile;

        public UpdateBureauTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public DownloadProgressChangedEventHandler DownloadProgressEventHandler { get; set; }

        public void Do(BureauVersion bureauVersion)
        {
            // UpdatePath must be an absolute URI; otherwise the Uri constructor throws before any
            // download begins.
            var updateUri = new Uri(bureauVersion.UpdatePath);
            // Only the last segment of the address is kept, e.g. ".../setup.exe" gives setup.exe
            // in the temp folder.
            localInstallationFile = Path.Combine(Path.GetTempPath(), Path.GetFileName(updateUri.LocalPath));
            var webClient = new WebClient();
            // Progress is reported only when a handler was assigned before Do.
            if (DownloadProgressEventHandler != null)
            {
                webClient.DownloadProgressChanged += DownloadProgressEventHandler;
            }
            webClient.DownloadFileCompleted += CompletedClientInstallationDownload;
            // Returns at once; the installer is started later by the completion handler.
            webClient.DownloadFileAsync(updateUri, localInstallationFile);
        }

        private void CompletedClientInstallationDownload(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            // On an error or a cancellation the installer is not started.
            if (e.Error != null || e.Cancelled)
            {
                Log.Error("The installer could not be downloaded", e.Error);
                return;
            }
            Process.Start(localInstallationFile);
        }
    }
}
