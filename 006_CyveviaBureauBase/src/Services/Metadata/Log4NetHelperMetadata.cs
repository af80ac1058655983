/*
 * Names a getter and setter pair for a log4net rolling file appender path as string constants.
 */
namespace Cyvevia.Bureau.Base.Services.Metadata {
#pragma warning disable 1591

        public static class Log4NetHelperMetadata {

            public const string GetRollingFileAppenderPath = @"GetRollingFileAppenderPath";
            public const string SetRollingFileAppenderPath = @"SetRollingFileAppenderPath";
        }

#pragma warning restore 1591
}
