/*
 * Defines the fixed set of system-defined work type guids for the DK variant and names the one
 * used for transport. Each guid is a public string constant. The constructor puts every one of the
 * 38 constants into SystemDefinedWorkTypeGuids, the list that the inherited
 * IsSystemDefinedWorkTypeGuid searches. GetTransportWorkTypeGuid returns RejsetidGuid, which is
 * itself in that list, so the transport guid is also reported as system-defined. The NO and SE
 * classes follow the same pattern with their own values.
 */
using System.Collections.Generic;


namespace Cyvevia.Bureau.Data.Services.WorkTypes.Impl
{
    /// <summary>
    /// All lookup state lives in the inherited SystemDefinedWorkTypeGuids field. This class only
    /// chooses its contents and the transport constant.
    /// </summary>
    public class DK_WorkTypesRefData
        : WorkTypesRefDataBase, IDK_WorkTypesRefData
    {
        /// <summary>
        /// The values are braced, upper-case guid strings, and IsSystemDefinedWorkTypeGuid compares
        /// them by exact string equality, so a caller must pass the same format. The same guid
        /// without braces or in lower case is not found. Because these are const fields, the values
        /// are copied into any assembly that uses them at compile time, so such assemblies need
        /// rebuilding after a change.
        /// </summary>
        public const string AcontoskatGuid = "{3A4EC120-8594-473D-AD26-7B29ABEDCC19}";
        public const string AfstemningOgDokumentationGuid = "{D0927F85-9654-4341-BCFB-A46964AD6709}";
        /// <summary>
        /// Some identifiers here contain letters outside ASCII, such as ø, å and æ, which C#
        /// allows. Code that refers to them must use the same characters.
        /// </summary>
        public const string BogføringGuid = "{F6B1FB75-33D7-47FA-9E21-3F132E48D155}";
        public const string BudgetGuid = "{3A8B367F-51C5-4F35-8688-58852B69FF06}";
        /// <summary>
        /// NO and SE each declare a constant with this same name but a different value, so a guid
        /// from one variant is not recognised by another variant's lookup.
        /// </summary>
        public const string FaktureringGuid = "{8F526C25-E47C-45AD-BF17-F8B72DEDE1CE}";
        public const string FeriepengeafregningGuid = "{391DDE13-4D97-4331-9D98-29083F303509}";
        public const string ForsikringGuid = "{B0971A42-A090-42FB-9D5D-5C0DF11BB1E3}";
        public const string ForskudsregisteringGuid = "{F10F32EE-5CE8-4DC9-BB63-1737FD89644A}";
        public const string IndberetningTilErhvervsstyrelsenGuid = "{2B1E3093-57A8-4094-90D9-FCB089909B72}";
        public const string IndberetningerTilSKATGuid = "{6F4FEA56-40EA-4A27-AA8F-3435B6FE95B0}";
        public const string KommunikationTilSKATGuid = "{8F7CFC3B-CD73-4C96-ADCB-0E51CA336083}";
        public const string KonsolideringOgElimeneringGuid = "{EC5E0035-C991-43F0-9F0A-3B001BA4F36F}";
        public const string KonklusionGuid = "{3C11393E-EE9E-42DF-A2C0-ABE6B1220CFA}";
        public const string KundeaftaleGuid = "{57F91202-8F8B-4FAF-B1B7-AEA3481E02FD}";
        public const string KundeevalueringGuid = "{630BAE00-6F2F-40DB-822F-B2BED4982E8E}";
        public const string KundefornyelseGuid = "{C46F8789-2551-4ED5-98D4-C9E7F1AA755A}";
        public const string KundeoprettelseGuid = "{C0BFC7E2-064F-45AF-B48C-B744147F2DC5}";
        public const string KvalitetkontrolGuid = "{384C7600-EDDC-4A98-B16D-BE8A919FBC80}";
        public const string LønadministrationGuid = "{D6E64F78-F873-4EC4-988E-C8E9E418BE33}";
        public const string LønadministrationIøvrigtGuid = "{833237FF-640B-4CDD-90FA-8F907B15A41D}";
        public const string MomsOgAfgifterGuid = "{E43D25C3-52CA-4246-8784-EA181E7EF7A2}";
        public const string MomsopgørelseGuid = "{D40ADE85-719D-46AF-B622-5DA2F80E62D7}";
        public const string MøderGuid = "{F238C437-4120-4AAF-81A1-B5AA5EDABF7A}";
        public const string OpstillingAfPeriodebalanceGuid = "{45C2B67E-60F4-4820-BB63-FB9A1190299A}";
        public const string OpstillingAfÅrsrapportGuid = "{9462B2AC-3FF8-481F-B16D-1A9D297EBF2B}";
        public const string PlanlægningGuid = "{ED9DC080-8A45-46E0-8088-7A7680639949}";
        public const string RapporteringGuid = "{D7BF55D7-B287-4297-B70D-B42488683578}";
        public const string RapporteringOrRevisionsprotokolatGuid = "{8E5EDC6C-B617-4F2C-BD1C-519111E930C0}";
        /// <summary>
        /// GetTransportWorkTypeGuid returns this constant, and the system-defined list also reads
        /// it. Changing the value therefore changes the transport guid and the list entry together.
        /// </summary>
        public const string RejsetidGuid = "{DAF6829F-E4D5-489E-B148-50C91CAB2B7D}";
        public const string RådgivningGuid = "{4D0AD1B6-C9E5-494D-99D5-8B8ABE1C859A}";
        public const string RådgivningMvGuid = "{0833A571-C86D-4FC9-A0F3-F4620396C4D9}";
        public const string SelvangivelseGuid = "{EE166DAB-3926-4AD7-B381-0A390D7BF256}";
        public const string TilskudOgRefusionsansøgningerGuid = "{9F7095BF-2D95-4B20-B314-0483458967BF}";
        public const string UdførelseGuid = "{229C9290-0F16-4138-AB9B-3999D066B971}";
        public const string UdførelseAfLøbendeRevisionGuid = "{D1E0CE97-3DE0-4D78-B131-9EAB09BBA33B}";
        public const string UdførelseAfStatusRevisionGuid = "{0D1D4BAA-9A15-48C4-995B-667FD4047583}";
        public const string ÅrsopgørelseGuid = "{1CCFD305-CF72-430F-8A7D-BAA9B1A3384B}";
        public const string ØvrigeIndberetningerGuid = "{5DDC8495-B358-4392-BAEB-44E9E5BC95EE}";

        /// <summary>
        /// SystemDefinedWorkTypeGuids has no value until this body runs, so the inherited lookup
        /// depends on this assignment.
        /// </summary>
        public DK_WorkTypesRefData()
        {
            // A constant added above is not treated as system-defined until it is also added here.
            // The list holds each of the 38 constants once, and its order has no effect on the
            // lookup, which only asks whether a value is present.
            SystemDefinedWorkTypeGuids = new List<string>
                                             {
                                                 AcontoskatGuid,
                                                 AfstemningOgDokumentationGuid,
                                                 BogføringGuid,
                                                 BudgetGuid,
                                                 FaktureringGuid,
                                                 FeriepengeafregningGuid,
                                                 ForsikringGuid,
                                                 ForskudsregisteringGuid,
                                                 IndberetningTilErhvervsstyrelsenGuid,
                                                 IndberetningerTilSKATGuid,
                                                 KommunikationTilSKATGuid,
                                                 KonsolideringOgElimeneringGuid,
                                                 KonklusionGuid,
                                                 KundeaftaleGuid,
                                                 KundeevalueringGuid,
                                                 KundefornyelseGuid,
                                                 KundeoprettelseGuid,
                                                 KvalitetkontrolGuid,
                                                 LønadministrationGuid,
                                                 LønadministrationIøvrigtGuid,
                                                 MomsOgAfgifterGuid,
                                                 MomsopgørelseGuid,
                                                 MøderGuid,
                                                 OpstillingAfPeriodebalanceGuid,
                                                 OpstillingAfÅrsrapportGuid,
                                                 PlanlægningGuid,
                                                 RapporteringGuid,
                                                 RapporteringOrRevisionsprotokolatGuid,
                                                 RejsetidGuid,
                                                 RådgivningGuid,
                                                 RådgivningMvGuid,
                                                 SelvangivelseGuid,
                                                 TilskudOgRefusionsansøgningerGuid,
                                                 UdførelseGuid,
                                                 UdførelseAfLøbendeRevisionGuid,
                                                 UdførelseAfStatusRevisionGuid,
                                                 ÅrsopgørelseGuid,
                                                 ØvrigeIndberetningerGuid
                                             };
        }

        /// <summary>
        /// Returns the same value on every call; no lookup or instance state is involved.
        /// </summary>
        public override string GetTransportWorkTypeGuid()
        {
            return RejsetidGuid;
        }
    }
}
