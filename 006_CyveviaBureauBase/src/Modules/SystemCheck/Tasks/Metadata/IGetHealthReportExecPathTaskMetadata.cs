/*
 * One constant, Do, naming IGetHealthReportExecPathTask's method.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Metadata
{
    public static class IGetHealthReportExecPathTaskMetadata
    {
        public const string Do = "Do";
    }
}
