/*
 * Gives the names of OperationTimes properties used in bindings, with a new PropertyPath built on
 * each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class OperationTimeMetadata
    {
        /// <summary>
        /// The constant is named GuidIdentify but holds "GuidIdentifier", which is the name of the
        /// OperationTimes property.
        /// </summary>
        public const string GuidIdentify = "GuidIdentifier";
        public const string EstimatedHours = "EstimatedHours";
        public const string CompletedHours = "CompletedHours";

        public static PropertyPath GuidIdentifyPath => new PropertyPath(GuidIdentify);

        public static PropertyPath EstimatedHoursPath => new PropertyPath(EstimatedHours);

        public static PropertyPath CompletedHoursPath => new PropertyPath(CompletedHours);
    }
}
