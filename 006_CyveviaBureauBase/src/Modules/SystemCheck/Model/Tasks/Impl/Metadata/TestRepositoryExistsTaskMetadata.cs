/*
 * Two constants, Do and DirectoryExists; Do matches ITestRepositoryExistsTask.Do.
 */
using System.Diagnostics.Contracts;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks.Impl.Metadata
{
    public static class TestRepositoryExistsTaskMetadata
    {
        public const string Do = "Do";
        public const string DirectoryExists = "DirectoryExists";
    }
}
