/*
 * Names for local operation type data as string constants that repeat their identifiers. Every
 * capitalised name has a PropertyPath getter that creates a new instance per access; the lowercase
 * name has none. The list overlaps CheckPointTypeLocalMetadata, and where names coincide the
 * values are identical, so either class's constant gives the same text in string comparisons.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl.Metadata
{
    public static class OperationTypeLocalMetadata
    {
        /// <summary>
        /// Lowercase twin of Name at the end; the two differ in the case of one letter and are
        /// unequal under ordinal comparison.
        /// </summary>
        public const string name = "name";
        /// <summary>
        /// CheckPointLocalList, OperationPeriodType, OperationAssignmentType, IsSingular and
        /// IsCalenderPeriodic have no counterpart in CheckPointTypeLocalMetadata; IsSingular and
        /// IsCalenderPeriodic have Get-prefixed forms in OperationTypeBaseMetadata.
        /// </summary>
        public const string CheckPointLocalList = "CheckPointLocalList";
        public static PropertyPath CheckPointLocalListPath {get{return new PropertyPath(CheckPointLocalList);}}
        public const string OperationPeriodType = "OperationPeriodType";
        public static PropertyPath OperationPeriodTypePath {get{return new PropertyPath(OperationPeriodType);}}
        public const string OperationAssignmentType = "OperationAssignmentType";
        public static PropertyPath OperationAssignmentTypePath {get{return new PropertyPath(OperationAssignmentType);}}
        public const string GuidIdentifier = "GuidIdentifier";
        public static PropertyPath GuidIdentifierPath {get{return new PropertyPath(GuidIdentifier);}}
        public const string IsActive = "IsActive";
        public static PropertyPath IsActivePath {get{return new PropertyPath(IsActive);}}
        public const string IsSingular = "IsSingular";
        public static PropertyPath IsSingularPath {get{return new PropertyPath(IsSingular);}}
        public const string Description = "Description";
        public static PropertyPath DescriptionPath {get{return new PropertyPath(Description);}}
        public const string KlientOmradeId = "KlientOmradeId";
        public static PropertyPath KlientOmradeIdPath {get{return new PropertyPath(KlientOmradeId);}}
        public const string KlientMomentId = "KlientMomentId";
        public static PropertyPath KlientMomentIdPath {get{return new PropertyPath(KlientMomentId);}}
        public const string IsSystemDefined = "IsSystemDefined";
        public static PropertyPath IsSystemDefinedPath {get{return new PropertyPath(IsSystemDefined);}}
        public const string IsCalenderPeriodic = "IsCalenderPeriodic";
        public static PropertyPath IsCalenderPeriodicPath {get{return new PropertyPath(IsCalenderPeriodic);}}
        public const string Order = "Order";
        public static PropertyPath OrderPath {get{return new PropertyPath(Order);}}
        public const string CanUserChangeCommand = "CanUserChangeCommand";
        public static PropertyPath CanUserChangeCommandPath {get{return new PropertyPath(CanUserChangeCommand);}}
        /// <summary>
        /// Name is declared last here but third in CheckPointTypeLocalMetadata; declaration order
        /// has no effect on the values.
        /// </summary>
        public const string Name = "Name";
        public static PropertyPath NamePath {get{return new PropertyPath(Name);}}
    }
}
