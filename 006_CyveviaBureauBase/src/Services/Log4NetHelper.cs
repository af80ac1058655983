/*
 * Finds log4net RollingFileAppenders across all repositories to report or change the log file
 * path. The getter returns the path of the last such appender found, or null if there is none. The
 * setter changes only the first one found, expands ${APPDATA}, reactivates it and returns the path
 * it then reports.
 */
using System;

namespace Cyvevia.Bureau.Base.Services
{
    public static class Log4NetHelper
    {
        public static string GetRollingFileAppenderPath()
        {
            string logginPath = null;

            var allLoggerRepositories = log4net.LogManager.GetAllRepositories();
            foreach (var currLoggerRepository in allLoggerRepositories)
            {
                var appenders = currLoggerRepository.GetAppenders();
                foreach (var currAppender in appenders)
                {
                    // Each match overwrites the previous one, so the last rolling appender across
                    // all repositories wins.
                    if (currAppender is log4net.Appender.RollingFileAppender)
                    {
                        logginPath = ((log4net.Appender.RollingFileAppender)currAppender).File;
                    }
                }
            }

            return logginPath;
        }

        public static string SetRollingFileAppenderPath(string logPath)
        {
            var allLoggerRepositories = log4net.LogManager.GetAllRepositories();
            foreach (var currLoggerRepository in allLoggerRepositories)
            {
                var appenders = currLoggerRepository.GetAppenders();
                foreach (var currAppender in appenders)
                {
                    if (currAppender is log4net.Appender.RollingFileAppender currRollingFileAppender)
                    {
                        // ${APPDATA} is replaced with the roaming application data folder, for
                        // example turning "${APPDATA}\Logs\app.log" into that folder followed by
                        // \Logs\app.log.
                        currRollingFileAppender.File = logPath.Replace("${APPDATA}", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        // log4net applies a changed File only after ActivateOptions, which reopens
                        // the appender's output.
                        currRollingFileAppender.ActivateOptions();
                        return currRollingFileAppender.File;
                    }
                }
            }

            return null;
        }
    }
}
