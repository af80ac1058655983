/*
 * Gives eight operation-time field names as string constants with matching WPF PropertyPath
 * getters, so name-based code such as bindings can refer to the fields without repeating literals.
 * Each getter creates a PropertyPath from this class's own constant on every call, so two reads
 * yield distinct path objects and nothing is cached or shared.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class OperationTimesInfoMetadata {
        /// <summary>
        /// As a const, the value is copied into every assembly compiled against it, so changing the
        /// text also requires rebuilding those callers.
        /// </summary>
        public const string FiscalYear = "FiscalYear";
        public const string GuidIdentifier = "GuidIdentifier";
        public const string OperationTypeGuid = "OperationTypeGuid";
        public const string EstimatedHours = "EstimatedHours";
        public const string CompletedHours = "CompletedHours";
        public const string OperationName = "OperationName";
        /// <summary>
        /// FiscalYearStartDate and FiscalYearEndDate have the same text in
        /// SlimInternalTimeViewOperationMetadata and SlimOperationMetadata but are separate
        /// constants, so renaming the field means updating each class.
        /// </summary>
        public const string FiscalYearStartDate = "FiscalYearStartDate";
        public const string FiscalYearEndDate = "FiscalYearEndDate";
        public static PropertyPath FiscalYearPath {
            get {
                return new PropertyPath(OperationTimesInfoMetadata.FiscalYear);
            }
        }
        public static System.Windows.PropertyPath GuidIdentifierPath {
            get {
                return new System.Windows.PropertyPath(OperationTimesInfoMetadata.GuidIdentifier);
            }
        }
        public static PropertyPath OperationTypeGuidPath {
            get {
                return new System.Windows.PropertyPath(OperationTimesInfoMetadata.OperationTypeGuid);
            }
        }
        public static System.Windows.PropertyPath EstimatedHoursPath {
            get {
                return new System.Windows.PropertyPath(OperationTimesInfoMetadata.EstimatedHours);
            }
        }
        public static PropertyPath CompletedHoursPath {
            get {
                return new System.Windows.PropertyPath(OperationTimesInfoMetadata.CompletedHours);
            }
        }
        public static System.Windows.PropertyPath OperationNamePath {
            get {
                return new System.Windows.PropertyPath(OperationTimesInfoMetadata.OperationName);
            }
        }
        public static System.Windows.PropertyPath FiscalYearStartDatePath {
            get {
                return new System.Windows.PropertyPath(OperationTimesInfoMetadata.FiscalYearStartDate);
            }
        }
        public static System.Windows.PropertyPath FiscalYearEndDatePath {
            get {
                return new System.Windows.PropertyPath(OperationTimesInfoMetadata.FiscalYearEndDate);
            }
        }
    }
}
