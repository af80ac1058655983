/*
 * One constant, Do, matching the method on ITestRepositoryFileAccessTask.
 */
using System.Diagnostics.Contracts;
using Microsoft.Win32;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks.Impl.Metadata
{
    public static class TestRepositoryFileAccessTaskMetadata
    {
        public const string Do = "Do";
    }
}
