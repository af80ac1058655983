/*
 * Holds four string constants, each equal to its identifier: Log, StartLog, GetName and StopLog.
 */
using Cyvevia.Bureau.Base.Services.Authorization;
using Metadata=Cyvevia.Bureau.Base.Services.Authorization.Metadata;

namespace Cyvevia.Bureau.Base.Services.DebugTimeKeeping.Metadata
{
    public static class DebugTimeKeeperMetadata
    {
        public const string Log = "Log";
        public const string StartLog = "StartLog";
        public const string GetName = "GetName";
        public const string StopLog = "StopLog";
    }
}
