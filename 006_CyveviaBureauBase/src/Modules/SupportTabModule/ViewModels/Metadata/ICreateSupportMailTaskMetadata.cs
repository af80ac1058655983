/*
 * One constant, Do, equal to the method name on ICreateSupportMailTask.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.SupportTabModule.ViewModels.Metadata
{
    public static class ICreateSupportMailTaskMetadata
    {
        public const string Do = "Do";
    }
}
