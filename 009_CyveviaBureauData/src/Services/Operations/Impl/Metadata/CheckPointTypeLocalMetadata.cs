/*
 * Names for check point type data as string constants equal to their identifiers. Every
 * capitalised name is paired with a PropertyPath that its getter rebuilds on each read, while the
 * lowercase name at the top has none. Most of the names also appear with the same text in
 * OperationTypeLocalMetadata.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl.Metadata
{
    public static class CheckPointTypeLocalMetadata
    {
        /// <summary>
        /// Differs from Name below only in the case of its first letter. C# treats the two
        /// identifiers as distinct, and an ordinal string comparison treats their values as
        /// distinct, though a case-insensitive one would not.
        /// </summary>
        public const string name = "name";
        public const string GuidIdentifier = "GuidIdentifier";
        public static PropertyPath GuidIdentifierPath {get{return new PropertyPath(GuidIdentifier);}}
        public const string Name = "Name";
        public static PropertyPath NamePath {get{return new PropertyPath(Name);}}
        public const string Description = "Description";
        public static PropertyPath DescriptionPath {get{return new PropertyPath(Description);}}
        public const string IsActive = "IsActive";
        public static PropertyPath IsActivePath {get{return new PropertyPath(IsActive);}}
        /// <summary>
        /// IsTodo, IsReko, IsDeliverance and KlientStatusId have no counterpart in
        /// OperationTypeLocalMetadata; OperationTypeBaseMetadata holds names formed by prefixing
        /// Get to the first three.
        /// </summary>
        public const string IsTodo = "IsTodo";
        public static PropertyPath IsTodoPath {get{return new PropertyPath(IsTodo);}}
        public const string IsReko = "IsReko";
        public static PropertyPath IsRekoPath {get{return new PropertyPath(IsReko);}}
        public const string IsDeliverance = "IsDeliverance";
        public static PropertyPath IsDeliverancePath {get{return new PropertyPath(IsDeliverance);}}
        public const string KlientOmradeId = "KlientOmradeId";
        public static PropertyPath KlientOmradeIdPath {get{return new PropertyPath(KlientOmradeId);}}
        public const string KlientMomentId = "KlientMomentId";
        public static PropertyPath KlientMomentIdPath {get{return new PropertyPath(KlientMomentId);}}
        public const string KlientStatusId = "KlientStatusId";
        public static PropertyPath KlientStatusIdPath {get{return new PropertyPath(KlientStatusId);}}
        public const string IsSystemDefined = "IsSystemDefined";
        public static PropertyPath IsSystemDefinedPath {get{return new PropertyPath(IsSystemDefined);}}
        public const string Order = "Order";
        public static PropertyPath OrderPath {get{return new PropertyPath(Order);}}
        public const string CanUserChangeCommand = "CanUserChangeCommand";
        public static PropertyPath CanUserChangeCommandPath {get{return new PropertyPath(CanUserChangeCommand);}}
    }
}
