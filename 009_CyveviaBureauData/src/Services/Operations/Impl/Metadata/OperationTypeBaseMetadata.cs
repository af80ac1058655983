/*
 * Names for the operation type base as string constants equal to their identifiers; only
 * OperationTypeLocalList has a PropertyPath, rebuilt on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl.Metadata
{
    public static class OperationTypeBaseMetadata
    {
        public const string dictOperationBases = "dictOperationBases";
        public const string OperationTypeLocalList = "OperationTypeLocalList";
        public static PropertyPath OperationTypeLocalListPath {get{return new PropertyPath(OperationTypeLocalList);}}
        /// <summary>
        /// Several of these names are Get-prefixed forms of flags declared in
        /// OperationTypeLocalMetadata and CheckPointTypeLocalMetadata; for example, GetIsActive is
        /// Get followed by IsActive. Each is written out in full rather than built by
        /// concatenation, so each must be edited on its own.
        /// </summary>
        public const string GetCanUserChangeCommand = "GetCanUserChangeCommand";
        public const string GetIsCalenderPeriodic = "GetIsCalenderPeriodic";
        public const string GetIsSystemDefined = "GetIsSystemDefined";
        public const string GetIsSingular = "GetIsSingular";
        public const string GetIsActive = "GetIsActive";
        public const string GetIsTodo = "GetIsTodo";
        public const string GetIsReko = "GetIsReko";
        public const string GetIsDeliverance = "GetIsDeliverance";
        public const string GetIsDefault = "GetIsDefault";
        public const string CreateOperation = "CreateOperation";
        public const string CreateCheckPoint = "CreateCheckPoint";
        public const string AddCheckPoint = "AddCheckPoint";
        public const string AddOperationTypeLocal = "AddOperationTypeLocal";
        public const string AddNewOperationTypeLocal = "AddNewOperationTypeLocal";
        public const string GetBureauOperationLocal = "GetBureauOperationLocal";
        public const string GetCheckPointOrder = "GetCheckPointOrder";
    }
}
