/*
 * Holds string constants whose values repeat their identifiers letter for letter, including the å,
 * ä and ö characters in some names. It also has six read-only properties that turn the PascalCase
 * operation-type-GUID names into WPF PropertyPath objects. Nothing is stored or cached, and the
 * members can be read in any order: constants are fixed at compile time, and each getter
 * constructs a new PropertyPath from its constant on every read. This using directive is needed
 * only for PropertyPath.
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
    public static class SE_OperationTypesRefDataMetadata
    {
        /// <summary>
        /// Every value equals its identifier, for example BokslutGuid holds "BokslutGuid". Keeping
        /// the two spelled alike is what lets the text stand for the name.
        /// </summary>
        public const string BokslutGuid = "BokslutGuid";
        /// <summary>
        /// The Bokslut period names follow Halvar, Tertial, Kvartal, Manad in ASCII spelling. The
        /// Bokslut names further down use Månad with å instead.
        /// </summary>
        public const string PeriodBokslutHalvarGuid = "PeriodBokslutHalvarGuid";
        public const string PeriodBokslutTertialGuid = "PeriodBokslutTertialGuid";
        public const string PeriodBokslutKvartalGuid = "PeriodBokslutKvartalGuid";
        public const string PeriodBokslutManadGuid = "PeriodBokslutManadGuid";
        public const string PreliminarBokslutGuid = "PreliminarBokslutGuid";
        public const string RevisionGuid = "RevisionGuid";
        public const string InkomstdeklarationGuid = "InkomstdeklarationGuid";
        public const string PreliminarDeklarationGuid = "PreliminarDeklarationGuid";
        public const string SkattOchAvgiftsanmalanGuid = "SkattOchAvgiftsanmalanGuid";
        public const string JamkningsansokanGuid = "JamkningsansokanGuid";
        public const string BoutredningGuid = "BoutredningGuid";
        public const string TransaktionsanalysGuid = "TransaktionsanalysGuid";
        public const string TransaktionsanalysHalvarGuid = "TransaktionsanalysHalvarGuid";
        public const string TransaktionsanalysTertialGuid = "TransaktionsanalysTertialGuid";
        public const string TransaktionsanalysKvartalGuid = "TransaktionsanalysKvartalGuid";
        public const string TransaktionsanalysManadGuid = "TransaktionsanalysManadGuid";
        /// <summary>
        /// KoncernGuid, KoncernTertial, GDPR and the Get... and CreateRefData names have the same
        /// text as constants in NO_OperationTypesRefDataMetadata. Since the values are plain
        /// strings, such pairs compare equal across the two classes.
        /// </summary>
        public const string KoncernGuid = "KoncernGuid";
        public const string KoncernHalvarGuid = "KoncernHalvarGuid";
        public const string KoncernTertialGuid = "KoncernTertialGuid";
        public const string KoncernKvartalGuid = "KoncernKvartalGuid";
        public const string KoncernManadGuid = "KoncernManadGuid";
        public const string ForetagsplatsenGuid = "ForetagsplatsenGuid";
        /// <summary>
        /// In the Inkommit and Aterlamnat names, only BokslutMaterialInkommitGuid and the two
        /// IncomeTax names end in Guid, while BokslutMaterialAterlamnat does not. A lookup must use
        /// each spelling exactly as written.
        /// </summary>
        public const string LopandeRedovisningMonthMaterialInkommit = "LopandeRedovisningMonthMaterialInkommit";
        public const string LopandeRedovisningQuarterMaterialInkommit = "LopandeRedovisningQuarterMaterialInkommit";
        public const string LopandeRedovisningYearMaterialInkommit = "LopandeRedovisningYearMaterialInkommit";
        public const string SalaryHandlingMaterialInkommit = "SalaryHandlingMaterialInkommit";
        public const string BokslutMaterialInkommitGuid = "BokslutMaterialInkommitGuid";
        public const string IncomeTaxMaterialInkommitGuid = "IncomeTaxMaterialInkommitGuid";
        public const string LopandeRedovisningMonthMaterialAterlamnat = "LopandeRedovisningMonthMaterialAterlamnat";
        public const string LopandeRedovisningQuarterMaterialAterlamnat = "LopandeRedovisningQuarterMaterialAterlamnat";
        public const string LopandeRedovisningYearMaterialAterlamnat = "LopandeRedovisningYearMaterialAterlamnat";
        public const string SalaryHandlingMaterialAterlamnat = "SalaryHandlingMaterialAterlamnat";
        public const string BokslutMaterialAterlamnat = "BokslutMaterialAterlamnat";
        public const string IncomeTaxMaterialAterlamnatGuid = "IncomeTaxMaterialAterlamnatGuid";
        /// <summary>
        /// The lowercase six and the PascalCase six from BokslutOperationTypeGuids onward differ
        /// only in their first letter. Ordinal comparison distinguishes them, but a
        /// case-insensitive comparison would not.
        /// </summary>
        public const string bokslutOperationTypeGuids = "bokslutOperationTypeGuids";
        public const string revisionOperationTypeGuids = "revisionOperationTypeGuids";
        public const string skattOperationTypeGuids = "skattOperationTypeGuids";
        public const string dokumentOperationTypeGuids = "dokumentOperationTypeGuids";
        public const string transaktionsanalysOperationTypeGuids = "transaktionsanalysOperationTypeGuids";
        public const string koncernOperationTypeGuids = "koncernOperationTypeGuids";
        public const string AnstandSoktCheckpointTypeGuid = "AnstandSoktCheckpointTypeGuid";
        /// <summary>
        /// This identifier and its value contain ö and ä, so an ASCII spelling such as
        /// "SRUKlarForInlamningCheckpointTypeGuid" is a different string and will not match.
        /// </summary>
        public const string SRUKlarFörInlämningCheckpointTypeGuid = "SRUKlarFörInlämningCheckpointTypeGuid";
        /// <summary>
        /// Only these six PascalCase names are wrapped by the ...Path properties at the end of the
        /// class.
        /// </summary>
        public const string BokslutOperationTypeGuids = "BokslutOperationTypeGuids";
        public const string RevisionOperationTypeGuids = "RevisionOperationTypeGuids";
        public const string SkattOperationTypeGuids = "SkattOperationTypeGuids";
        public const string DokumentOperationTypeGuids = "DokumentOperationTypeGuids";
        public const string TransaktionsanalysOperationTypeGuids = "TransaktionsanalysOperationTypeGuids";
        public const string KoncernOperationTypeGuids = "KoncernOperationTypeGuids";
        /// <summary>
        /// As const values, these are compiled into each consuming assembly. A changed value
        /// reaches that assembly only when it is rebuilt.
        /// </summary>
        public const string GetBureauOperationTypeGuid = "GetBureauOperationTypeGuid";
        public const string GetBureauCheckPointTypeGuid = "GetBureauCheckPointTypeGuid";
        public const string GetKlientIds = "GetKlientIds";
        public const string GetSystemDefinedOperationTypeGuid = "GetSystemDefinedOperationTypeGuid";
        public const string GetDocumentTypeEnumForOperationTypeGuid = "GetDocumentTypeEnumForOperationTypeGuid";
        public const string CreateRefData = "CreateRefData";
        public const string AllmannaUppdragsrutiner = "AllmannaUppdragsrutiner";
        public const string LopandeRedovisning = "LopandeRedovisning";
        public const string LopandeRedovisningKvartal = "LopandeRedovisningKvartal";
        public const string LopandeRedovisningAr = "LopandeRedovisningAr";
        public const string Lonehantering = "Lonehantering";
        public const string LonehanteringArsskifte = "LonehanteringArsskifte";
        public const string Bokslut = "Bokslut";
        /// <summary>
        /// Spellings are mixed here: PeriodbokslutMånad carries å, while PeriodbokslutHalvAr uses
        /// plain Ar. Each value must be matched character for character.
        /// </summary>
        public const string PeriodbokslutMånad = "PeriodbokslutMånad";
        public const string PeriodbokslutKvartal = "PeriodbokslutKvartal";
        public const string PeriodbokslutTertial = "PeriodbokslutTertial";
        public const string PeriodbokslutHalvAr = "PeriodbokslutHalvAr";
        public const string Preliminarbokslut = "Preliminarbokslut";
        public const string Revision = "Revision";
        public const string InkomstDeklaration = "InkomstDeklaration";
        public const string PreliminarDeklaration = "PreliminarDeklaration";
        public const string SkattOchAvgiftsAmnalan = "SkattOchAvgiftsAmnalan";
        public const string Jamkningsansokan = "Jamkningsansokan";
        public const string Boutredning = "Boutredning";
        public const string Transaktionsanalys = "Transaktionsanalys";
        /// <summary>
        /// TransaktionsanalysHalvår and the other å names are distinct from the ASCII ...Halvar
        /// Guid names above. For example, "TransaktionsanalysHalvår" never equals
        /// "TransaktionsanalysHalvarGuid" minus its suffix.
        /// </summary>
        public const string TransaktionsanalysHalvår = "TransaktionsanalysHalvår";
        public const string TransaktionsanalysTertial = "TransaktionsanalysTertial";
        public const string TransaktionsanalysKvartal = "TransaktionsanalysKvartal";
        public const string TransaktionsanalysMånad = "TransaktionsanalysMånad";
        public const string Koncern = "Koncern";
        /// <summary>
        /// KoncernHalvår and KoncernMånad use å, while KoncernHalvarGuid and KoncernManadGuid above
        /// do not. Both forms exist side by side as separate strings.
        /// </summary>
        public const string KoncernHalvår = "KoncernHalvår";
        public const string KoncernTertial = "KoncernTertial";
        public const string KoncernKvartal = "KoncernKvartal";
        public const string KoncernMånad = "KoncernMånad";
        public const string GDPR = "GDPR";

        /// <summary>
        /// Return the property path for property `BokslutOperationTypeGuids`.
        /// </summary>
        public static PropertyPath BokslutOperationTypeGuidsPath
        {
            // A new PropertyPath is allocated on every read, so two reads give equal-looking but
            // distinct objects.
            get
            {
                // The text has no dots or indexers, so WPF reads it as a single property step on
                // the binding source.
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
                // This getter uses the PascalCase RevisionOperationTypeGuids, not the lowercase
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
                // This getter uses the PascalCase SkattOperationTypeGuids, not its lowercase twin.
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
                // This getter uses the PascalCase DokumentOperationTypeGuids, not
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
                // This getter uses the PascalCase TransaktionsanalysOperationTypeGuids, not its
                // lowercase twin.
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
                // This getter uses the PascalCase KoncernOperationTypeGuids, not
                // koncernOperationTypeGuids.
                return new PropertyPath(KoncernOperationTypeGuids);
            }
        }
    }
}
