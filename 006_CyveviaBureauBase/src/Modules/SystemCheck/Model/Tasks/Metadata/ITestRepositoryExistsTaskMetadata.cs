/*
 * One constant, Do, naming the method of ITestRepositoryExistsTask.
 */
using System.Diagnostics.Contracts;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks.Metadata
{
    public static class ITestRepositoryExistsTaskMetadata
    {
        public const string Do = "Do";
    }
}
