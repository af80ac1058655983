using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using Cyvevia.Bureau.Base.Controls.LogViewer.Tasks;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;
using Ionic.Zip;
using Microsoft.Office.Interop.Outlook;

namespace Cyvevia.Bureau.Base.Modules.SupportTabModule.ViewModels.Impl
{
    /// <summary>
    /// Opens a mail to the support address given as parameter, with the system information in its
    /// body and the log files zipped as attachment. Log files older than daysToKeepLogFiles are
    /// deleted first. The file pattern (filterForLogs) and daysToKeepLogFiles are read from the
    /// config file's appSettings; without them every file of the log folder is zipped and none is
    /// deleted.
    /// </summary>
    public class CreateSupportMailTask : ICreateSupportMailTask
    {
        private readonly ISetupConfigurator configurator;
        private IAppServices appServices;
        private readonly string filterForLogs;
        private readonly int? daysToKeepLogFiles;

        public CreateSupportMailTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            filterForLogs = ConfigurationManager.AppSettings[nameof(filterForLogs)];
            int days;
            if (int.TryParse(ConfigurationManager.AppSettings[nameof(daysToKeepLogFiles)], out days))
            {
                daysToKeepLogFiles = days;
            }
        }

        public void Do(string parameter, IEnumerable<INjAppInfo> njAppInfoList, IAppServices appServices, BureauInformation bureauInformation)
        {
            this.appServices = appServices;

            var logFolderPath = configurator.Resolve<IReadLogFolderPathFromConfigFileTask>().Do();
            CleanOldLogs(logFolderPath);
            var zipFilePath = CreateZipOfLogs(logFolderPath);

            var mailItem = (MailItem)new Application().CreateItem(OlItemType.olMailItem);
            mailItem.To = parameter;
            mailItem.Subject = ResourcesBureauBase.Support_Information;
            mailItem.Body = CreateBodyWithSystemInformation(njAppInfoList, bureauInformation);
            if (zipFilePath != null)
            {
                mailItem.Attachments.Add(zipFilePath);
            }
            mailItem.Display();
        }

        /// <summary>
        /// Deletes the log files last written more than daysToKeepLogFiles days ago.
        /// </summary>
        public void CleanOldLogs(string logFolderPath)
        {
            if (daysToKeepLogFiles == null || !Directory.Exists(logFolderPath))
            {
                return;
            }

            foreach (var file in LogFiles(logFolderPath).Where(f => f.LastWriteTime.Date < DateTime.Today.AddDays(-daysToKeepLogFiles.Value)))
            {
                file.Delete();
            }
        }

        /// <summary>
        /// Zips the log files into the temp folder and returns the zip's path, or null when there is
        /// no log file.
        /// </summary>
        public string CreateZipOfLogs(string logFolderPath)
        {
            if (!Directory.Exists(logFolderPath))
            {
                return null;
            }

            var files = LogFiles(logFolderPath).ToList();
            if (!files.Any())
            {
                return null;
            }

            var zipFilePath = Path.Combine(Path.GetTempPath(), ResourcesBureauBase.Name_Of_Log_Zip_File + ".zip");
            if (File.Exists(zipFilePath))
            {
                File.Delete(zipFilePath);
            }
            using (var zip = new ZipFile(zipFilePath))
            {
                foreach (var file in files)
                {
                    // log4net keeps the current file open, so it is read shared.
                    using (var stream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        var memory = new MemoryStream();
                        stream.CopyTo(memory);
                        zip.AddEntry(file.Name, memory.ToArray());
                    }
                }
                zip.Save();
            }
            return zipFilePath;
        }

        /// <summary>
        /// The bureau, the customer number, the logged-in user, the machine and the version of each
        /// program, one per line.
        /// </summary>
        public string CreateBodyWithSystemInformation(IEnumerable<INjAppInfo> njAppInfoList, BureauInformation bureauInformation)
        {
            var body = new StringBuilder();
            body.AppendLine(ResourcesBureauBase.Support_Information);
            body.AppendLine();
            if (bureauInformation != null)
            {
                body.AppendLine(ResourcesBureauBase.Bureau_Information + ": " + bureauInformation.Name);
            }
            body.AppendLine(ResourcesBureauBase.Customer_Number + ": " + appServices.GetCustomerNumberFromCertificate());
            body.AppendLine(ResourcesBureauBase.Administrator_Lower_Case + ": " + appServices.ActiveAdministratorFullName);
            body.AppendLine(Environment.MachineName + " " + Environment.OSVersion);
            body.AppendLine();
            foreach (var njAppInfo in njAppInfoList ?? Enumerable.Empty<INjAppInfo>())
            {
                body.AppendLine(njAppInfo.ProgramDisplayName + ": " + njAppInfo.FileVersion);
            }
            return body.ToString();
        }

        private IEnumerable<FileInfo> LogFiles(string logFolderPath)
        {
            return new DirectoryInfo(logFolderPath).GetFiles(string.IsNullOrEmpty(filterForLogs) ? "*" : filterForLogs);
        }
    }
}
