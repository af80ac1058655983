/*
 * Finds the folder of the rolling log file by reading the running application's config file as
 * XML. It returns null, after an optional message, when the config file or the appender's file
 * value is missing.
 */
using System;
using System.IO;
using System.Xml;
using Cyvevia.Bureau.Base.Properties;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Base.Controls.LogViewer.Tasks.Impl
{
    /// <summary>
    /// Reads the folder of the log4net rolling log file from the application's config file
    /// (log4net section, RollingFileAppender, file value).
    /// </summary>
    public class ReadLogFolderPathFromConfigFileTask : IReadLogFolderPathFromConfigFileTask
    {
        /// <summary>
        /// showError only decides whether a message box is shown; both failure paths return null
        /// either way.
        /// </summary>
        public string Do(bool showError = true)
        {
            var configFilePath = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            if (string.IsNullOrEmpty(configFilePath) || !File.Exists(configFilePath))
            {
                if (showError)
                {
                    MessageBox.Ok.Show(ResourcesBureauBase.Config_File_Is_Missing);
                }
                return null;
            }

            var configDoc = new XmlDocument();
            configDoc.Load(configFilePath);
            // Takes the first log4net appender whose type attribute contains RollingFileAppender
            // and reads its file element's value attribute; a value of only whitespace counts as
            // missing.
            var fileNode = configDoc.SelectSingleNode("/configuration/log4net/appender[contains(@type,'RollingFileAppender')]/file/@value");
            if (fileNode == null || string.IsNullOrWhiteSpace(fileNode.Value))
            {
                if (showError)
                {
                    MessageBox.Ok.Show(ResourcesBureauBase.Folder_Is_Missing);
                }
                return null;
            }

            // The same placeholder Log4NetHelper expands when it sets the appender's file.
            var logFilePath = fileNode.Value.Replace("${APPDATA}", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            // Other environment variables in the path, such as %TEMP%, are expanded after the
            // replacement, then only the folder part is kept: "%TEMP%\Logs\app.log" gives the
            // expanded "...\Logs".
            return Path.GetDirectoryName(Environment.ExpandEnvironmentVariables(logFilePath));
        }
    }
}
