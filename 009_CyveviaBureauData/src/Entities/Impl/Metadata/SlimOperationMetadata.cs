/*
 * Keeps five operation field names as constants, with one getter per name that builds a fresh WPF
 * PropertyPath from it on every read.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class SlimOperationMetadata {
        public const string OperationId = "OperationId";
        public const string OperationGuidIdentifier = "OperationGuidIdentifier";
        /// <summary>
        /// FiscalYearId differs from the FiscalYear name used in OperationTimesInfoMetadata and
        /// SlimInternalTimeViewOperationMetadata, so a path from this class targets a differently
        /// named property.
        /// </summary>
        public const string FiscalYearId = "FiscalYearId";
        /// <summary>
        /// The fiscal-year date pair repeats the text used in the other two operation metadata
        /// classes, but each class keeps its own constant.
        /// </summary>
        public const string FiscalYearStartDate = "FiscalYearStartDate";
        public const string FiscalYearEndDate = "FiscalYearEndDate";
        public static PropertyPath OperationIdPath {
            get {
                return new PropertyPath(SlimOperationMetadata.OperationId);
            }
        }
        public static System.Windows.PropertyPath OperationGuidIdentifierPath {
            get {
                return new System.Windows.PropertyPath(SlimOperationMetadata.OperationGuidIdentifier);
            }
        }
        public static PropertyPath FiscalYearIdPath {
            get {
                return new System.Windows.PropertyPath(FiscalYearId);
            }
        }
        public static PropertyPath FiscalYearStartDatePath {
            get {
                return new System.Windows.PropertyPath(SlimOperationMetadata.FiscalYearStartDate);
            }
        }
        public static PropertyPath FiscalYearEndDatePath {
            get {
                return new PropertyPath(SlimOperationMetadata.FiscalYearEndDate);
            }
        }
    }
}
