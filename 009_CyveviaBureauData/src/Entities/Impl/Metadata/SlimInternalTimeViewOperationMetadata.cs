/*
 * Provides twelve operation field names as string constants, each with a matching PropertyPath
 * getter: fiscal and earning year bounds, text fields, GUID identifiers, a type designator and two
 * status flags. Every getter returns a new PropertyPath wrapping its constant, so callers never
 * share a path instance and can hold or discard it freely.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class SlimInternalTimeViewOperationMetadata {
        /// <summary>
        /// FiscalYear has the same text in OperationTimesInfoMetadata; the classes do not reference
        /// each other, so each must be updated on its own.
        /// </summary>
        public const string FiscalYear = "FiscalYear";
        public const string FiscalYearStartDate = "FiscalYearStartDate";
        public const string FiscalYearEndDate = "FiscalYearEndDate";
        public const string EarningYearStartDate = "EarningYearStartDate";
        public const string EarningYearEndDate = "EarningYearEndDate";
        public const string Description = "Description";
        public const string Name = "Name";
        /// <summary>
        /// OperationGuidIdentifier has the same text in SlimOperationMetadata, while
        /// OperationTimesInfoMetadata names its GUIDs GuidIdentifier and OperationTypeGuid, so
        /// paths from that class target differently named properties.
        /// </summary>
        public const string OperationGuidIdentifier = "OperationGuidIdentifier";
        public const string OperationTypeGuidIdentifier = "OperationTypeGuidIdentifier";
        /// <summary>
        /// SpecialTypeDesignatorEnum is only a name here; a path built from it reads whatever value
        /// the source property holds, and this class performs no conversion.
        /// </summary>
        public const string SpecialTypeDesignatorEnum = "SpecialTypeDesignatorEnum";
        /// <summary>
        /// IsClosed and IsDeleted become one-segment paths like the other names; for example,
        /// IsClosedPath yields a PropertyPath whose Path text is IsClosed.
        /// </summary>
        public const string IsClosed = "IsClosed";
        public const string IsDeleted = "IsDeleted";
        public static PropertyPath FiscalYearPath {
            get {
                return new PropertyPath(SlimInternalTimeViewOperationMetadata.FiscalYear);
            }
        }
        public static PropertyPath FiscalYearStartDatePath {
            get {
                return new System.Windows.PropertyPath(SlimInternalTimeViewOperationMetadata.FiscalYearStartDate);
            }
        }
        public static System.Windows.PropertyPath FiscalYearEndDatePath {
            get {
                return new PropertyPath(SlimInternalTimeViewOperationMetadata.FiscalYearEndDate);
            }
        }
        public static System.Windows.PropertyPath EarningYearStartDatePath {
            get {
                return new System.Windows.PropertyPath(EarningYearStartDate);
            }
        }
        public static System.Windows.PropertyPath EarningYearEndDatePath {
            get {
                return new System.Windows.PropertyPath(EarningYearEndDate);
            }
        }
        public static System.Windows.PropertyPath DescriptionPath {
            get {
                return new System.Windows.PropertyPath(Description);
            }
        }
        public static System.Windows.PropertyPath NamePath {
            get {
                return new System.Windows.PropertyPath(SlimInternalTimeViewOperationMetadata.Name);
            }
        }
        public static System.Windows.PropertyPath OperationGuidIdentifierPath {
            get {
                return new System.Windows.PropertyPath(SlimInternalTimeViewOperationMetadata.OperationGuidIdentifier);
            }
        }
        public static System.Windows.PropertyPath OperationTypeGuidIdentifierPath {
            get {
                return new System.Windows.PropertyPath(SlimInternalTimeViewOperationMetadata.OperationTypeGuidIdentifier);
            }
        }
        public static PropertyPath SpecialTypeDesignatorEnumPath {
            get {
                return new PropertyPath(SlimInternalTimeViewOperationMetadata.SpecialTypeDesignatorEnum);
            }
        }
        public static System.Windows.PropertyPath IsClosedPath {
            get {
                return new System.Windows.PropertyPath(SlimInternalTimeViewOperationMetadata.IsClosed);
            }
        }
        public static System.Windows.PropertyPath IsDeletedPath {
            get {
                return new System.Windows.PropertyPath(SlimInternalTimeViewOperationMetadata.IsDeleted);
            }
        }
    }
}
