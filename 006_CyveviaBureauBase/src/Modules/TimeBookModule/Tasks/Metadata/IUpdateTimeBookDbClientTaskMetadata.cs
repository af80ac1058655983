/*
 * Holds three client constants, each equal to its identifier; all three values also appear in
 * UpdateTimeBookDbClientTaskMetadata.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.TimeBookModule.Tasks.Metadata
{
    public static class IUpdateTimeBookDbClientTaskMetadata
    {
        public const string ClientExists = "ClientExists";
        public const string CreateNewClient = "CreateNewClient";
        public const string UpdateClient = "UpdateClient";
    }
}
