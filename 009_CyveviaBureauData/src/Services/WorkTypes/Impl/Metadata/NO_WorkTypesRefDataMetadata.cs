/*
 * Supplies string constants for the NO_ set of work type Guid entries, 39 of them, plus one named
 * after the contract's GetTransportWorkTypeGuid member. Every value is produced by nameof and is
 * therefore the identifier's own text, fixed at compile time. Unlike in the DK_ class, every
 * identifier here uses only ASCII letters, so the values are plain ASCII strings.
 */
namespace Cyvevia.Bureau.Data.Services.WorkTypes.Impl.Metadata
{
    public static class NO_WorkTypesRefDataMetadata
    {
        /// <summary>
        /// The value is exactly "AdvokatGuid". Changing the identifier changes the string, so a
        /// rename is a data change for anything that stores or matches these values.
        /// </summary>
        public const string AdvokatGuid                                                     = nameof(AdvokatGuid);
        public const string AndreErklaringerGuid                                            = nameof(AndreErklaringerGuid);
        public const string AOrdningenGuid                                                  = nameof(AOrdningenGuid);
        public const string AttestasjonerGuid                                               = nameof(AttestasjonerGuid);
        public const string AvstemmingOgDokumentasjonGuid                                   = nameof(AvstemmingOgDokumentasjonGuid);
        public const string BokforingGuid                                                   = nameof(BokforingGuid);
        public const string BorevisorGuid                                                   = nameof(BorevisorGuid);
        /// <summary>
        /// FaktureringGuid, ForsikringGuid and RapporteringGuid also appear in the DK_ class.
        /// Because values equal identifiers, the constants in both classes hold identical strings.
        /// </summary>
        public const string FaktureringGuid                                                 = nameof(FaktureringGuid);
        public const string ForsikringGuid                                                  = nameof(ForsikringGuid);
        public const string GrfsGuid                                                        = nameof(GrfsGuid);
        public const string KonklusjonGuid                                                  = nameof(KonklusjonGuid);
        /// <summary>
        /// KonsolideringGuid also exists in the SE_ class with the same value.
        /// </summary>
        public const string KonsolideringGuid                                               = nameof(KonsolideringGuid);
        /// <summary>
        /// These two share the Konsulent prefix. nameof keeps letter case, so a case-sensitive
        /// match must use the capital R in the first.
        /// </summary>
        public const string KonsulentRadgivningGuid                                         = nameof(KonsulentRadgivningGuid);
        public const string KonsulentbistandGuid                                            = nameof(KonsulentbistandGuid);
        public const string KontrollAvSkatteoppgjorGuid                                     = nameof(KontrollAvSkatteoppgjorGuid);
        public const string KursGuid                                                        = nameof(KursGuid);
        public const string KvalitetskontrollGuid                                           = nameof(KvalitetskontrollGuid);
        public const string LonnskjoringGuid                                                = nameof(LonnskjoringGuid);
        public const string LopendeRevisjonGuid                                             = nameof(LopendeRevisjonGuid);
        public const string MvaGuid                                                         = nameof(MvaGuid);
        public const string MoteGuid                                                        = nameof(MoteGuid);
        public const string NyKundeGuid                                                     = nameof(NyKundeGuid);
        public const string OppdateringAvEksisterendeKundeGuid                              = nameof(OppdateringAvEksisterendeKundeGuid);
        public const string PlanleggingGuid                                                 = nameof(PlanleggingGuid);
        /// <summary>
        /// RapporteringGuid is a prefix of RapporteringRevisjonsberetningGuid, so only an exact
        /// comparison distinguishes them.
        /// </summary>
        public const string RapporteringGuid                                                = nameof(RapporteringGuid);
        public const string RapporteringRevisjonsberetningGuid                              = nameof(RapporteringRevisjonsberetningGuid);
        public const string RegnskapGuid                                                    = nameof(RegnskapGuid);
        public const string ReisetidGuid                                                    = nameof(ReisetidGuid);
        public const string RemmiteringGuid                                                 = nameof(RemmiteringGuid);
        public const string ReviewGuid                                                      = nameof(ReviewGuid);
        public const string RevisjonGuid                                                    = nameof(RevisjonGuid);
        /// <summary>
        /// SkattGuid is a prefix of SkatteberegningGuid and SkattetrekkOgAgaGuid, so matching must
        /// be on the whole string.
        /// </summary>
        public const string SkattGuid                                                       = nameof(SkattGuid);
        public const string SkatteberegningGuid                                             = nameof(SkatteberegningGuid);
        public const string SkattetrekkOgAgaGuid                                            = nameof(SkattetrekkOgAgaGuid);
        public const string UtarbeideKonsernregnskapGuid                                    = nameof(UtarbeideKonsernregnskapGuid);
        public const string UtarbeidelseAvLigningspapirerGuid                               = nameof(UtarbeidelseAvLigningspapirerGuid);
        public const string UtarbeidelseAvArsregnskapGuid                                   = nameof(UtarbeidelseAvArsregnskapGuid);
        public const string ArsavslutningGuid                                               = nameof(ArsavslutningGuid);
        public const string ArsoppgjorsrevisjonGuid                                         = nameof(ArsoppgjorsrevisjonGuid);
        /// <summary>
        /// Has the same name and value as the transport constant in the DK_, SE_ and base classes,
        /// matching the contract member it is named after.
        /// </summary>
        public const string GetTransportWorkTypeGuid                                        = nameof(GetTransportWorkTypeGuid);
    }
}
