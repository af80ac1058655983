/*
 * Supplies string constants for the SE_ set of work type Guid entries, 32 of them, plus one named
 * after the contract's GetTransportWorkTypeGuid member. Values come from nameof and equal the
 * identifiers, so they are compile-time constants usable in switch labels and attributes. Every
 * identifier is ASCII. Several, such as FaktureringGuid and KonsolideringGuid, repeat names from
 * the other country classes and so give equal values.
 */
namespace Cyvevia.Bureau.Data.Services.WorkTypes.Impl.Metadata
{
    public static class SE_WorkTypesRefDataMetadata
    {
        /// <summary>
        /// The value is "AvstamningGuid", not a Guid-formatted string, so passing it to Guid.Parse
        /// would throw a FormatException.
        /// </summary>
        public const string AvstamningGuid                                                  = nameof(AvstamningGuid);
        public const string BokslutGuid                                                     = nameof(BokslutGuid);
        public const string BoutredningGuid                                                 = nameof(BoutredningGuid);
        public const string BudgeteringGuid                                                 = nameof(BudgeteringGuid);
        public const string DeklarationGuid                                                 = nameof(DeklarationGuid);
        public const string FaktureringGuid                                                 = nameof(FaktureringGuid);
        public const string ForrattningGuid                                                 = nameof(ForrattningGuid);
        public const string InsamlingAvMaterialGuid                                         = nameof(InsamlingAvMaterialGuid);
        public const string IntygGuid                                                       = nameof(IntygGuid);
        public const string JamkningsansokanGuid                                            = nameof(JamkningsansokanGuid);
        /// <summary>
        /// KoncernredovisningGuid and KoncernarsredovisningGuid differ only by three inserted
        /// letters, so near-matches must not be treated as equal.
        /// </summary>
        public const string KoncernredovisningGuid                                          = nameof(KoncernredovisningGuid);
        public const string KoncernarsredovisningGuid                                       = nameof(KoncernarsredovisningGuid);
        public const string KonsolideringGuid                                               = nameof(KonsolideringGuid);
        public const string KonsultationGuid                                                = nameof(KonsultationGuid);
        public const string KontrollbalansrakningGuid                                       = nameof(KontrollbalansrakningGuid);
        public const string KontrolluppgifterGuid                                           = nameof(KontrolluppgifterGuid);
        public const string LoneadministrationOvrigtGuid                                    = nameof(LoneadministrationOvrigtGuid);
        public const string LonehanteringGuid                                               = nameof(LonehanteringGuid);
        /// <summary>
        /// LopandeGranskningGuid and LopandeRedovisningGuid share a prefix and are separate values;
        /// only a whole-string match keeps them apart.
        /// </summary>
        public const string LopandeGranskningGuid                                           = nameof(LopandeGranskningGuid);
        public const string LopandeRedovisningGuid                                          = nameof(LopandeRedovisningGuid);
        /// <summary>
        /// PlaneringGuid is a prefix of PlaneringRiskbedomningGuid, so a StartsWith test on the
        /// first value also matches the second.
        /// </summary>
        public const string PlaneringGuid                                                   = nameof(PlaneringGuid);
        public const string PlaneringRiskbedomningGuid                                      = nameof(PlaneringRiskbedomningGuid);
        public const string PreliminardeklarationGuid                                       = nameof(PreliminardeklarationGuid);
        public const string RapporteringMoteGuid                                            = nameof(RapporteringMoteGuid);
        public const string RestidGuid                                                      = nameof(RestidGuid);
        public const string SemesterberakningGuid                                           = nameof(SemesterberakningGuid);
        /// <summary>
        /// SkattOchAvgiftsanmalanGuid, SkattedeklarationGuid and SkattekonsultationGuid share the
        /// Skatt prefix. With nameof values, exact ordinal equality is what separates them.
        /// </summary>
        public const string SkattOchAvgiftsanmalanGuid                                      = nameof(SkattOchAvgiftsanmalanGuid);
        public const string SkattedeklarationGuid                                           = nameof(SkattedeklarationGuid);
        public const string SkattekonsultationGuid                                          = nameof(SkattekonsultationGuid);
        public const string SubstansgranskningGuid                                          = nameof(SubstansgranskningGuid);
        public const string TransaktionsanalysGuid                                          = nameof(TransaktionsanalysGuid);
        public const string ArsredovisningGuid                                              = nameof(ArsredovisningGuid);
        /// <summary>
        /// Equal in name and value to the transport constant in the DK_, NO_ and base classes.
        /// </summary>
        public const string GetTransportWorkTypeGuid                                        = nameof(GetTransportWorkTypeGuid);
    }
}
