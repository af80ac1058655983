/*
 * Holds string constants, each equal to its own identifier, for members such as LogModifiedObject,
 * SaveLogToDatabase and ActionLogSql, so those members can be referred to by a string matching
 * their name.
 */
namespace Cyvevia.Bureau.Data.Contexts.Impl.Metadata
{
    public static class ChangedPropertiesLoggerMetadata
    {
        public const string ThisEntitySupportsLogging = "ThisEntitySupportsLogging";
        public const string LogModifiedObject = "LogModifiedObject";
        public const string LogChangedProperty = "LogChangedProperty";
        public const string SaveLogToDatabase = "SaveLogToDatabase";
        /// <summary>
        /// The value is the identifier text itself, not a null marker or the word null.
        /// </summary>
        public const string NULL_TEXT = "NULL_TEXT";
        public const string GetIdOfLoggedObjectOrNull = "GetIdOfLoggedObjectOrNull";
        public const string GetAdminIdOrNull = "GetAdminIdOrNull";
        public const string GetPersonIdOrNull = "GetPersonIdOrNull";
        public const string GetIdAndPersonIdForLoggedObject = "GetIdAndPersonIdForLoggedObject";
        public const string ActionLogSql = "ActionLogSql";
        public const string ActionLogDataSql = "ActionLogDataSql";
    }
}
