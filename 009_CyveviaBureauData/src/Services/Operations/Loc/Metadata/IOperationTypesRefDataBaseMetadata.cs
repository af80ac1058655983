/*
 * Names for operation type reference data as string constants equal to their identifiers.
 * OperationTypeLocalList and the six collection names each also have a PropertyPath getter that
 * builds a new path per read, while the four Get-prefixed names are plain strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Metadata
{
    public static class IOperationTypesRefDataBaseMetadata
    {
        /// <summary>
        /// Same text and same per-read path as the OperationTypeLocalList members of
        /// OperationTypeBaseMetadata and IOperationTypeBaseMetadata, so the three constants compare
        /// equal.
        /// </summary>
        public const string OperationTypeLocalList = "OperationTypeLocalList";
        public static PropertyPath OperationTypeLocalListPath {get{return new PropertyPath(OperationTypeLocalList);}}
        public const string GetDocumentTypeEnumForOperationTypeGuid = "GetDocumentTypeEnumForOperationTypeGuid";
        public const string GetBureauOperationTypeGuid = "GetBureauOperationTypeGuid";
        public const string GetBureauCheckPointTypeGuid = "GetBureauCheckPointTypeGuid";
        public const string GetKlientIds = "GetKlientIds";
        /// <summary>
        /// These six match the capitalised collection names in DK_OperationTypesRefDataMetadata;
        /// that class also has lowercase forms, while this one has only the capitalised ones.
        /// </summary>
        public const string BokslutOperationTypeGuids = "BokslutOperationTypeGuids";
        public static PropertyPath BokslutOperationTypeGuidsPath {get{return new PropertyPath(BokslutOperationTypeGuids);}}
        public const string RevisionOperationTypeGuids = "RevisionOperationTypeGuids";
        public static PropertyPath RevisionOperationTypeGuidsPath {get{return new PropertyPath(RevisionOperationTypeGuids);}}
        public const string SkattOperationTypeGuids = "SkattOperationTypeGuids";
        public static PropertyPath SkattOperationTypeGuidsPath {get{return new PropertyPath(SkattOperationTypeGuids);}}
        public const string DokumentOperationTypeGuids = "DokumentOperationTypeGuids";
        public static PropertyPath DokumentOperationTypeGuidsPath {get{return new PropertyPath(DokumentOperationTypeGuids);}}
        public const string TransaktionsanalysOperationTypeGuids = "TransaktionsanalysOperationTypeGuids";
        public static PropertyPath TransaktionsanalysOperationTypeGuidsPath {get{return new PropertyPath(TransaktionsanalysOperationTypeGuids);}}
        public const string KoncernOperationTypeGuids = "KoncernOperationTypeGuids";
        public static PropertyPath KoncernOperationTypeGuidsPath {get{return new PropertyPath(KoncernOperationTypeGuids);}}
    }
}
