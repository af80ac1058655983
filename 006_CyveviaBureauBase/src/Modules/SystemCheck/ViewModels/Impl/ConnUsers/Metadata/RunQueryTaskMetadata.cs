/*
 * Holds six string constants, each equal to its own identifier. Four cover query-running variants
 * (plain, rows affected, result and scalar), and the other two cover data reader use and exception
 * logging.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers.Metadata
{
    public static class RunQueryTaskMetadata
    {
        public const string RunQuery = "RunQuery";
        public const string RunQueryWithRowsAffected = "RunQueryWithRowsAffected";
        public const string RunQueryGetResult = "RunQueryGetResult";
        public const string RunScalarQuery = "RunScalarQuery";
        public const string UseDataReader = "UseDataReader";
        public const string LogException = "LogException";
    }
}
