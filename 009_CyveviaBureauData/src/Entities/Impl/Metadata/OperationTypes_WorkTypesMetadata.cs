/*
 * Supplies the member names of OperationTypes_WorkTypes as string constants, for both backing
 * fields and properties. It also builds WPF PropertyPath objects from the property names, so
 * binding code can refer to those members without hand-typed strings. The constants are literal
 * copies rather than nameof expressions, so renaming a member of OperationTypes_WorkTypes leaves
 * them stale until they are edited here.
 */
using System.Windows;


namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class OperationTypes_WorkTypesMetadata
    {
        #region PropertyStringName
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _operationTypeId = "_operationTypeId";
        public const string OperationTypeId = "OperationTypeId";
        public const string _workTypeId = "_workTypeId";
        public const string WorkTypeId = "WorkTypeId";
        public const string _isDefault = "_isDefault";
        public const string IsDefault = "IsDefault";
        public const string OperationType = "OperationType";
        public const string WorkType = "WorkType";
        #endregion

        #region PropertyPath
        /// <summary>
        /// Each path getter builds a new PropertyPath instance on every read.
        /// </summary>
        public static PropertyPath IdPath
        {
            get { return new PropertyPath(Id); }
        }
        public static PropertyPath OperationTypeIdPath
        {
            get { return new PropertyPath(OperationTypeId); }
        }
        public static PropertyPath WorkTypeIdPath
        {
            get { return new PropertyPath(WorkTypeId); }
        }
        public static PropertyPath IsDefaultPath
        {
            get { return new PropertyPath(IsDefault); }
        }
        public static PropertyPath OperationTypePath
        {
            // The class name is spelled out to make clear that the string constant is meant, since
            // a type named OperationType is also visible from the enclosing namespace.
            get { return new PropertyPath(OperationTypes_WorkTypesMetadata.OperationType); }
        }
        public static PropertyPath WorkTypePath
        {
            get { return new PropertyPath(OperationTypes_WorkTypesMetadata.WorkType); }
        }
        #endregion
    }
}
