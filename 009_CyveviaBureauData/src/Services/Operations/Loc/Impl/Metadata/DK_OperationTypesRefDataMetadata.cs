/*
 * Names for the DK operation type reference data, all held as string constants whose values repeat
 * their identifiers. Only the six capitalised collection names get PropertyPath getters, each
 * creating a new path per read; the Guid-suffixed names, the lowercase collection names and the
 * remaining names are plain strings. The capitalised collection names and four of the Get-prefixed
 * names also occur with identical values in IOperationTypesRefDataBaseMetadata, so either class's
 * constant gives the same text for them.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl.Metadata
{
    public static class DK_OperationTypesRefDataMetadata
    {
        /// <summary>
        /// The Guid-suffixed names hold only their own identifier text, not a GUID value; nothing
        /// in this class produces a Guid.
        /// </summary>
        public const string ArsopgorelseGuid = "ArsopgorelseGuid";
        public const string ForskudsopgorelseGuid = "ForskudsopgorelseGuid";
        public const string PersonligtRegnskabGuid = "PersonligtRegnskabGuid";
        public const string RevisionGuid = "RevisionGuid";
        public const string Revision_AssistanceSelskabGuid = "Revision_AssistanceSelskabGuid";
        public const string Revision_ReviewGuid = "Revision_ReviewGuid";
        public const string Revision_UdvidetGennemgangGuid = "Revision_UdvidetGennemgangGuid";
        public const string ArsavslutningGuid = "ArsavslutningGuid";
        public const string ArsavslutningMonedGuid = "ArsavslutningMonedGuid";
        public const string ArsavslutningQuarterGuid = "ArsavslutningQuarterGuid";
        public const string ArsavslutningHalfYearGuid = "ArsavslutningHalfYearGuid";
        /// <summary>
        /// Unlike its neighbours, this one has no Guid suffix, yet it is declared in the same run
        /// and, like them, has no path.
        /// </summary>
        public const string ArsavslutningMaterialToMagnusBusinessPoint = "ArsavslutningMaterialToMagnusBusinessPoint";
        /// <summary>
        /// Each lowercase collection name below differs from a capitalised one further down only in
        /// the case of its first letter. The pairs are distinct identifiers and distinct strings
        /// under ordinal comparison, and only the capitalised member of each pair has a path.
        /// </summary>
        public const string bokslutOperationTypeGuids = "bokslutOperationTypeGuids";
        public const string revisionOperationTypeGuids = "revisionOperationTypeGuids";
        public const string skattOperationTypeGuids = "skattOperationTypeGuids";
        public const string dokumentOperationTypeGuids = "dokumentOperationTypeGuids";
        public const string transaktionsanalysOperationTypeGuids = "transaktionsanalysOperationTypeGuids";
        public const string koncernOperationTypeGuids = "koncernOperationTypeGuids";
        /// <summary>
        /// These six also exist, with the same text and the same per-read PropertyPath getters, in
        /// IOperationTypesRefDataBaseMetadata; editing one copy leaves the other unchanged.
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
        public const string GetBureauOperationTypeGuid = "GetBureauOperationTypeGuid";
        public const string GetBureauCheckPointTypeGuid = "GetBureauCheckPointTypeGuid";
        public const string GetKlientIds = "GetKlientIds";
        /// <summary>
        /// GetSystemDefinedOperationTypeGuid and CreateRefData have no counterpart in
        /// IOperationTypesRefDataBaseMetadata.
        /// </summary>
        public const string GetSystemDefinedOperationTypeGuid = "GetSystemDefinedOperationTypeGuid";
        public const string GetDocumentTypeEnumForOperationTypeGuid = "GetDocumentTypeEnumForOperationTypeGuid";
        public const string CreateRefData = "CreateRefData";
        /// <summary>
        /// The names from here to the end have no PropertyPath and no equal constant in the other
        /// metadata classes.
        /// </summary>
        public const string SKATPersonArsopgorelse = "SKATPersonArsopgorelse";
        public const string SKATPersonForskudsopgorelse = "SKATPersonForskudsopgorelse";
        public const string SKATPersonligtRegnskab = "SKATPersonligtRegnskab";
        public const string SKATSelskab = "SKATSelskab";
        public const string Revision_AssistanceSelskab = "Revision_AssistanceSelskab";
        public const string Revision_Review = "Revision_Review";
        public const string Revision_UdvidetGennemgang = "Revision_UdvidetGennemgang";
        public const string Revision = "Revision";
        public const string GenerelleArbejdsgange = "GenerelleArbejdsgange";
        public const string Arsafslutning = "Arsafslutning";
        public const string Arsafslutning_RegnskabMonth = "Arsafslutning_RegnskabMonth";
        public const string Arsafslutning_RegnskabQuarter = "Arsafslutning_RegnskabQuarter";
        public const string ArsafslutningRegnskabHalfYearHalvarsregnskabCheckPoint = "ArsafslutningRegnskabHalfYearHalvarsregnskabCheckPoint";
        public const string Arsafslutning_RegnskabHalfYear = "Arsafslutning_RegnskabHalfYear";
        public const string RegnskabsperiodeYear = "RegnskabsperiodeYear";
        public const string LonOgHR = "LonOgHR";
        public const string GDPR = "GDPR";
    }
}
