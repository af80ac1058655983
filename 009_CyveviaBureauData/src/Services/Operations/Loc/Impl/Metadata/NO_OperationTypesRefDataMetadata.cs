/*
 * Holds string constants whose values are spelled exactly like their own identifiers, plus six
 * read-only properties that wrap the PascalCase operation-type-GUID names in WPF PropertyPath
 * objects. There is no mutable state and no required call order: the constants are compile-time
 * values, and each getter builds a fresh PropertyPath from one of them on every read. This using
 * directive is needed only for PropertyPath. Callers that want a name as text take the constant,
 * and callers that want a binding path take the matching ...Path property.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl.Metadata
{
    /// <summary>
    /// Defines a number of constant strings for property paths, file patterns and relative file paths.
    /// <remarks>
    /// This file is generated, any changes done here will be automatically replaced on next build
    /// </remarks>
    /// </summary>
    public static class NO_OperationTypesRefDataMetadata
    {
        /// <summary>
        /// Each value is the identifier's own spelling, for example ArsavslutningGuid holds
        /// "ArsavslutningGuid". A rename that changes only the identifier or only the string leaves
        /// the two no longer matching.
        /// </summary>
        public const string AllmenneOppdragsrutinerOppdragsavtaleGuid = "AllmenneOppdragsrutinerOppdragsavtaleGuid";
        public const string ArsavslutningGuid = "ArsavslutningGuid";
        public const string LevertAksjonarregisterGuid = "LevertAksjonarregisterGuid";
        public const string RevisjonGuid = "RevisjonGuid";
        public const string SelvangivelseGuid = "SelvangivelseGuid";
        public const string KoncernGuid = "KoncernGuid";
        /// <summary>
        /// The four Koncern period names differ only in their suffix. Each is a separate string,
        /// and nothing here links them as variants of one value.
        /// </summary>
        public const string KoncernMoned = "KoncernMoned";
        public const string KoncernQuarter = "KoncernQuarter";
        public const string KoncernTertial = "KoncernTertial";
        public const string KoncernHalfYear = "KoncernHalfYear";
        public const string ArsavslutningMaterialToRalrenorArena = "ArsavslutningMaterialToRalrenorArena";
        /// <summary>
        /// The Inkommit constants here and the Aterlamnat constants below pair up as
        /// RegnskapsforingManed, Termin, Kvartal and Ar, plus LonnOgPersonalMonth, Arsavslutning
        /// and Selvangivelse. Each is an independent constant, so adding a period to one group does
        /// not add it to the other.
        /// </summary>
        public const string RegnskapsforingManedMaterialInkommit = "RegnskapsforingManedMaterialInkommit";
        public const string RegnskapsforingTerminMaterialInkommit = "RegnskapsforingTerminMaterialInkommit";
        public const string RegnskapsforingArMaterialInkommit = "RegnskapsforingArMaterialInkommit"; 
        public const string LonnOgPersonalMonthMaterialInkommit = "LonnOgPersonalMonthMaterialInkommit";
        public const string ArsavslutningMaterialInkommit = "ArsavslutningMaterialInkommit";
        public const string SelvangivelseMaterialInkommit = "SelvangivelseMaterialInkommit";
        public const string RegnskapsforingKvartalMaterialInkommit = "RegnskapsforingKvartalMaterialInkommit";
        public const string RegnskapsforingManedMaterialAterlamnat = "RegnskapsforingManedMaterialAterlamnat";
        public const string RegnskapsforingTerminMaterialAterlamnat = "RegnskapsforingTerminMaterialAterlamnat";
        public const string RegnskapsforingKvartalMaterialAterlamnat = "RegnskapsforingKvartalMaterialAterlamnat";
        public const string RegnskapsforingArMaterialAterlamnat = "RegnskapsforingArMaterialAterlamnat"; 
        public const string LonnOgPersonalMonthMaterialAterlamnat = "LonnOgPersonalMonthMaterialAterlamnat";
        public const string ArsavslutningMaterialAterlamnat = "ArsavslutningMaterialAterlamnat";
        public const string SelvangivelseMaterialAterlamnat = "SelvangivelseMaterialAterlamnat";
        public const string SelvangivelseRespiteApplied = "SelvangivelseRespiteApplied";
        /// <summary>
        /// These lowercase-first names and the PascalCase ones from BokslutOperationTypeGuids
        /// onward differ only in their first letter, for example "bokslutOperationTypeGuids" versus
        /// "BokslutOperationTypeGuids". An ordinal comparison keeps them apart, but a
        /// case-insensitive one treats them as equal.
        /// </summary>
        public const string bokslutOperationTypeGuids = "bokslutOperationTypeGuids";
        public const string revisionOperationTypeGuids = "revisionOperationTypeGuids";
        public const string skattOperationTypeGuids = "skattOperationTypeGuids";
        public const string dokumentOperationTypeGuids = "dokumentOperationTypeGuids";
        public const string transaktionsanalysOperationTypeGuids = "transaktionsanalysOperationTypeGuids";
        public const string koncernOperationTypeGuids = "koncernOperationTypeGuids";
        /// <summary>
        /// The Startet and Klart constants form pairs for Maned, Termin, Kvartal and Halvar. Ar has
        /// no such pair.
        /// </summary>
        public const string RegnskapsforingManedPeriodeavslutningStartet = "RegnskapsforingManedPeriodeavslutningStartet";
        public const string RegnskapsforingManedPeriodeavslutningKlart = "RegnskapsforingManedPeriodeavslutningKlart";
        public const string RegnskapsforingTerminPeriodeavslutningStartet = "RegnskapsforingTerminPeriodeavslutningStartet";
        public const string RegnskapsforingTerminPeriodeavslutningKlart = "RegnskapsforingTerminPeriodeavslutningKlart";
        public const string RegnskapsforingKvartalPeriodeavslutningStartet = "RegnskapsforingKvartalPeriodeavslutningStartet";
        public const string RegnskapsforingKvartalPeriodeavslutningKlart = "RegnskapsforingKvartalPeriodeavslutningKlart";
        public const string RegnskapsforingHalvarPeriodeavslutningStartet = "RegnskapsforingHalvarPeriodeavslutningStartet";
        public const string RegnskapsforingHalvarPeriodeavslutningKlart = "RegnskapsforingHalvarPeriodeavslutningKlart";
        public const string KonsulentRadgivningGuid = "KonsulentRadgivningGuid";
        public const string KursGuid = "KursGuid";
        public const string AdvokattjenesterGuid = "AdvokattjenesterGuid";
        public const string RegnskapsforingPeriodeavslutningGuids = "RegnskapsforingPeriodeavslutningGuids";
        /// <summary>
        /// Only these six PascalCase names are wrapped by the ...Path properties at the end of the
        /// class. The lowercase six have no PropertyPath counterpart.
        /// </summary>
        public const string BokslutOperationTypeGuids = "BokslutOperationTypeGuids";
        public const string RevisionOperationTypeGuids = "RevisionOperationTypeGuids";
        public const string SkattOperationTypeGuids = "SkattOperationTypeGuids";
        public const string DokumentOperationTypeGuids = "DokumentOperationTypeGuids";
        public const string TransaktionsanalysOperationTypeGuids = "TransaktionsanalysOperationTypeGuids";
        public const string KoncernOperationTypeGuids = "KoncernOperationTypeGuids";
        /// <summary>
        /// Because these are const, their text is copied into every assembly that uses them when
        /// that assembly is compiled. A changed value therefore reaches such an assembly only after
        /// it is rebuilt.
        /// </summary>
        public const string GetBureauOperationTypeGuid = "GetBureauOperationTypeGuid";
        public const string GetBureauCheckPointTypeGuid = "GetBureauCheckPointTypeGuid";
        public const string GetKlientIds = "GetKlientIds";
        public const string GetSystemDefinedOperationTypeGuid = "GetSystemDefinedOperationTypeGuid";
        public const string GetDocumentTypeEnumForOperationTypeGuid = "GetDocumentTypeEnumForOperationTypeGuid";
        public const string CreateRefData = "CreateRefData";
        /// <summary>
        /// These names carry no Guid suffix, so each is a different string from its suffixed
        /// relative, for example "Kurs" versus "KursGuid".
        /// </summary>
        public const string AllmenneOppdragsrutiner = "AllmenneOppdragsrutiner";
        public const string RegnskapsforingManed = "RegnskapsforingManed";
        public const string RegnskapsforingTermin = "RegnskapsforingTermin";
        public const string RegnskapsforingKvartal = "RegnskapsforingKvartal";
        public const string RegnskapsforingHalvar = "RegnskapsforingHalvar";
        public const string RegnskapsforingAr = "RegnskapsforingAr";
        public const string LonnOgPersonalMonth = "LonnOgPersonalMonth";
        public const string LonnOgPersonalQuarter = "LonnOgPersonalQuarter";
        public const string LonnOgPersonalYear = "LonnOgPersonalYear";
        public const string Arsavslutning = "Arsavslutning";
        public const string Selvangivelse = "Selvangivelse";
        public const string Revisjon = "Revisjon";
        public const string Konsernregnskap = "Konsernregnskap";
        public const string KonsernregnskapMoned = "KonsernregnskapMoned";
        public const string KonsernregnskapQuarter = "KonsernregnskapQuarter";
        public const string KonsernregnskapTertial = "KonsernregnskapTertial";
        public const string KonsernregnskapHalfYear = "KonsernregnskapHalfYear";
        public const string KonsulentRadgivning = "KonsulentRadgivning";
        public const string Kurs = "Kurs";
        public const string Advokattjenester = "Advokattjenester";
        public const string Kvalitetskontroll = "Kvalitetskontroll";
        public const string GDPR = "GDPR";

        /// <summary>
        /// Return the property path for property `BokslutOperationTypeGuids`.
        /// </summary>
        public static PropertyPath BokslutOperationTypeGuidsPath
        {
            // Every read allocates a new PropertyPath and nothing is cached, so two reads return
            // two distinct objects describing the same path.
            get
            {
                // The text has no dots or indexers, so WPF treats it as a single property step.
                // "BokslutOperationTypeGuids" resolves directly on the binding source.
                return new PropertyPath(BokslutOperationTypeGuids);
            }
        }

        /// <summary>
        /// Return the property path for property `RevisionOperationTypeGuids`.
        /// </summary>
        public static PropertyPath RevisionOperationTypeGuidsPath
        {
            get
            {
                // This getter is built from the PascalCase RevisionOperationTypeGuids, not from
                // revisionOperationTypeGuids.
                return new PropertyPath(RevisionOperationTypeGuids);
            }
        }

        /// <summary>
        /// Return the property path for property `SkattOperationTypeGuids`.
        /// </summary>
        public static PropertyPath SkattOperationTypeGuidsPath
        {
            get
            {
                // This getter is built from the PascalCase SkattOperationTypeGuids, not from its
                // lowercase twin.
                return new PropertyPath(SkattOperationTypeGuids);
            }
        }

        /// <summary>
        /// Return the property path for property `DokumentOperationTypeGuids`.
        /// </summary>
        public static PropertyPath DokumentOperationTypeGuidsPath
        {
            get
            {
                // This getter is built from the PascalCase DokumentOperationTypeGuids, not from
                // dokumentOperationTypeGuids.
                return new PropertyPath(DokumentOperationTypeGuids);
            }
        }

        /// <summary>
        /// Return the property path for property `TransaktionsanalysOperationTypeGuids`.
        /// </summary>
        public static PropertyPath TransaktionsanalysOperationTypeGuidsPath
        {
            get
            {
                // This getter is built from the PascalCase TransaktionsanalysOperationTypeGuids,
                // not from its lowercase twin.
                return new PropertyPath(TransaktionsanalysOperationTypeGuids);
            }
        }

        /// <summary>
        /// Return the property path for property `KoncernOperationTypeGuids`.
        /// </summary>
        public static PropertyPath KoncernOperationTypeGuidsPath
        {
            get
            {
                // This getter is built from the PascalCase KoncernOperationTypeGuids, not from
                // koncernOperationTypeGuids.
                return new PropertyPath(KoncernOperationTypeGuids);
            }
        }
    }
}
