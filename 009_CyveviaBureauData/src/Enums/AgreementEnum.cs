/*
 * Agreement kinds grouped by country prefix and numbered implicitly from 1: SE 1 to 16, NO 17 to
 * 25, DK 26 to 30.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum AgreementEnum : int
    {
        SE_Deklarationsombud = 1,
        SE_FörberedaBetalningOchBetallistor,
        SE_ÅtkomstTillKontoutdrag,
        SE_HämtaÅterrapportering,
        SE_VerkställaBetalningar,
        SE_Bankombud,
        SE_FörsäljningAvFastighet,
        SE_KöpAvFastighet,
        SE_Intrastat,
        SE_EUAnsökan,
        SE_RapporteringAvUnderlagFörLönebidrag,
        SE_FöreträdareMarkägare,
        SE_Dödsbodelägare,
        SE_InloggningHosLeverantör,
        SE_Uppdragsavtal,
        SE_ÖvrigtAvtal,
        NO_Oppdragsavtale,
        NO_Annet,
        NO_FylleUtOgSendeInnViaAltinn,
        NO_OppdatereArbeidstakerregister,
        NO_InnhenteDataForOffOppgaver,
        NO_SendeRemitteringsfilTilBank,
        NO_InnhenteKontoutdrOgReskontroOpplysn,
        NO_BelasteBankkonto,
        NO_Engasjementsbrev,
        DK_HenteOplysningerFraSkattemappe,
        DK_IndberetteOplysningerTilSkattemappe,
        DK_Bankengagement,
        DK_AftaltOpgave,
        DK_AndetAvtal,

        /// <summary>
        /// These SE members continue the count after DK_AndetAvtal at 30, so
        /// SE_UppdragsbrevMedBeskrivning is 31 and SE_Personuppgiftsbiträdesavtal is 35. Inserting
        /// a member anywhere above shifts every value after it.
        /// </summary>
        SE_UppdragsbrevMedBeskrivning,
        SE_UppdragsbrevMedBeskrivningRex,
        SE_UppdragsavtalRex,
        SE_UppdragsbrevMedBeskrivningReko,
        SE_Personuppgiftsbiträdesavtal
    }
}
