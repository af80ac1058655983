/*
 * One constant, Do, naming the method of ITestRepositoryFileAccessTask.
 */
using System.Diagnostics.Contracts;
using Microsoft.Win32;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks.Metadata
{
    public static class ITestRepositoryFileAccessTaskMetadata
    {
        public const string Do = "Do";
    }
}
