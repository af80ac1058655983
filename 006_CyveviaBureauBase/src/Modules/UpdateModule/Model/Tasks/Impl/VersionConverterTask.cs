using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using log4net;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.Impl
{
    /// <summary>
    /// Fetches the server converter (the file of that name at the given address or folder) into
    /// the temp folder and starts it with the bureau version and the licence file's package version.
    /// </summary>
    public class VersionConverterTask : IVersionConverterTask
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public void Do(string bureauVersionNr, int licenseFileBureauVersion, string serverConvertingProgUrl, string serverConvertingFileName)
        {
            var source = new Uri(new Uri(serverConvertingProgUrl.TrimEnd('/', '\\') + "/"), serverConvertingFileName);
            string localFile = Path.Combine(Path.GetTempPath(), serverConvertingFileName);
            using (var webClient = new WebClient())
            {
                webClient.DownloadFile(source, localFile);
            }
            Log.Info("Starting the server converter " + localFile);
            Process.Start(localFile, bureauVersionNr + " " + licenseFileBureauVersion.ToString(CultureInfo.InvariantCulture));
        }
    }
}
