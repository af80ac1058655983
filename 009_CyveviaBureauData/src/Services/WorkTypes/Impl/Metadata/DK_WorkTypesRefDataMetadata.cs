/*
 * Supplies string constants for the DK_ set of work type Guid entries, 38 of them, plus one named
 * after the GetTransportWorkTypeGuid member of IWorkTypesRefDataBase. Every value comes from
 * nameof, so it is the identifier's own text rather than a Guid, and renaming a constant changes
 * its value and anything compared against it. The NO_ and SE_ classes in this namespace follow the
 * same pattern. Several identifiers, such as FaktureringGuid, appear in more than one of them and
 * so hold equal strings.
 */
namespace Cyvevia.Bureau.Data.Services.WorkTypes.Impl.Metadata
{
    public static class DK_WorkTypesRefDataMetadata
    {
        /// <summary>
        /// The value is the text "AcontoskatGuid". Because nameof is evaluated at compile time, the
        /// constant can appear in attribute arguments and switch labels.
        /// </summary>
        public const string AcontoskatGuid                                                  = nameof(AcontoskatGuid);
        public const string AfstemningOgDokumentationGuid                                   = nameof(AfstemningOgDokumentationGuid);
        /// <summary>
        /// The identifier contains the non-ASCII letter ø, and nameof copies it into the value, so
        /// any text compared against this constant must carry that same character, not an ASCII
        /// substitute.
        /// </summary>
        public const string BogføringGuid                                                   = nameof(BogføringGuid);
        public const string BudgetGuid                                                      = nameof(BudgetGuid);
        public const string FaktureringGuid                                                 = nameof(FaktureringGuid);
        public const string FeriepengeafregningGuid                                         = nameof(FeriepengeafregningGuid);
        public const string ForsikringGuid                                                  = nameof(ForsikringGuid);
        public const string ForskudsregisteringGuid                                         = nameof(ForskudsregisteringGuid);
        public const string IndberetningTilErhvervsstyrelsenGuid                            = nameof(IndberetningTilErhvervsstyrelsenGuid);
        public const string IndberetningerTilSKATGuid                                       = nameof(IndberetningerTilSKATGuid);
        public const string KommunikationTilSKATGuid                                        = nameof(KommunikationTilSKATGuid);
        public const string KonsolideringOgElimeneringGuid                                  = nameof(KonsolideringOgElimeneringGuid);
        public const string KonklusionGuid                                                  = nameof(KonklusionGuid);
        public const string KundeaftaleGuid                                                 = nameof(KundeaftaleGuid);
        public const string KundeevalueringGuid                                             = nameof(KundeevalueringGuid);
        public const string KundefornyelseGuid                                              = nameof(KundefornyelseGuid);
        public const string KundeoprettelseGuid                                             = nameof(KundeoprettelseGuid);
        public const string KvalitetkontrolGuid                                             = nameof(KvalitetkontrolGuid);
        /// <summary>
        /// LønadministrationGuid is a prefix of LønadministrationIøvrigtGuid on the next line. An
        /// exact comparison tells them apart, but a prefix match on the first value would also hit
        /// the second.
        /// </summary>
        public const string LønadministrationGuid                                           = nameof(LønadministrationGuid);
        public const string LønadministrationIøvrigtGuid                                    = nameof(LønadministrationIøvrigtGuid);
        public const string MomsOgAfgifterGuid                                              = nameof(MomsOgAfgifterGuid);
        public const string MomsopgørelseGuid                                               = nameof(MomsopgørelseGuid);
        public const string MøderGuid                                                       = nameof(MøderGuid);
        public const string OpstillingAfPeriodebalanceGuid                                  = nameof(OpstillingAfPeriodebalanceGuid);
        public const string OpstillingAfÅrsrapportGuid                                      = nameof(OpstillingAfÅrsrapportGuid);
        /// <summary>
        /// The æ in this identifier, like the Å in the line above, is kept verbatim in the value.
        /// </summary>
        public const string PlanlægningGuid                                                 = nameof(PlanlægningGuid);
        public const string RapporteringGuid                                                = nameof(RapporteringGuid);
        public const string RapporteringOrRevisionsprotokolatGuid                           = nameof(RapporteringOrRevisionsprotokolatGuid);
        public const string RejsetidGuid                                                    = nameof(RejsetidGuid);
        public const string RådgivningGuid                                                  = nameof(RådgivningGuid);
        /// <summary>
        /// Differs from RådgivningGuid only by the Mv suffix; the two are separate constants with
        /// separate values.
        /// </summary>
        public const string RådgivningMvGuid                                                = nameof(RådgivningMvGuid);
        public const string SelvangivelseGuid                                               = nameof(SelvangivelseGuid);
        public const string TilskudOgRefusionsansøgningerGuid                               = nameof(TilskudOgRefusionsansøgningerGuid);
        public const string UdførelseGuid                                                   = nameof(UdførelseGuid);
        public const string UdførelseAfLøbendeRevisionGuid                                  = nameof(UdførelseAfLøbendeRevisionGuid);
        public const string UdførelseAfStatusRevisionGuid                                   = nameof(UdførelseAfStatusRevisionGuid);
        /// <summary>
        /// These identifiers may start with Å or Ø because C# accepts Unicode letters there, and
        /// their values begin with those same letters.
        /// </summary>
        public const string ÅrsopgørelseGuid                                                = nameof(ÅrsopgørelseGuid);
        public const string ØvrigeIndberetningerGuid                                        = nameof(ØvrigeIndberetningerGuid);
        /// <summary>
        /// Named after the contract's GetTransportWorkTypeGuid member, so its value equals that
        /// member's name. It also equals the same-named constant in the NO_, SE_ and base metadata
        /// classes.
        /// </summary>
        public const string GetTransportWorkTypeGuid                                        = nameof(GetTransportWorkTypeGuid);
    }
}
