namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>
    /// Implicit numbering from 1; Undefined (0) stands for no person type. SE has 1 to 8, NO has 9 to 24 and DK has 25 to 48.
    /// </summary>
    public enum PersonTypeEnum : int
    {
        Undefined = 0,
        SE_PrivatePerson = 1,
        SE_JointStockCompany,
        SE_TradingCompany,
        SE_SoleProprietorship,
        SE_Foundation,
        SE_LimitedPartnership,
        SE_VoluntaryAssociation,
        SE_EconomicAssociation,

        NO_PrivatePerson,
        NO_JointStockCompany,
        NO_TradingCompany,
        NO_SoleProprietorship,
        NO_FoundationOrEndowmentOrFund,
        NO_LimitedPartnership,
        NO_VoluntaryAssociation,
        NO_EconomicAssociation,
        NO_GeneralPartnershipWithSharedResponsibility,
        NO_PublicLimitedCompany,
        NO_NorwegianRegisteredForeignCompany,
        NO_ResidentialCondominium,
        NO_HousingCooperative,
        NO_HousingAssociation,
        NO_PublicEnterprise,
        NO_OtherLegalPerson,

        DK_Privatperson,
        DK_Aktieselskab,
        DK_Andelsboligforening,
        DK_Andelsmejeri,
        DK_Andelsselskab,
        DK_AndelsselskabMedBegraensetAnsvar,
        DK_AndenForening,
        DK_Anpartsselskab,
        DK_Brugsforening,
        DK_Energiselskab,
        DK_Enkeltmandsvirksomhed,
        DK_ErhvervsdrivendeFond,
        DK_Filial,
        DK_FondSelvejendeInstitution,
        DK_ForeningMedBegraensetAnsvar,
        DK_FrivilligForening,
        DK_Interessentskab,
        DK_Investeringsforening,
        DK_Ivaerksaetterselskab,
        DK_Kommanditselskab,
        DK_Medarbejderinvesteringsselskab,
        DK_OffentligEjetVirksomhed,
        DK_Partnerselskab,
        DK_SelskabMedBegraensetAnsvar,

        /// <summary>
        /// These SE types come after the DK block, so they are 49 to 52. New members go at the end
        /// so that stored values stay valid.
        /// </summary>
        SE_EnkeltBolag,
        SE_RegistreratTrossamfund,
        SE_Bostadsrättsförening,
        SE_KommunOrkommunalförbund,

        /// <summary>
        /// DK ownership holding (an owner record of the old-style integration), 53.
        /// </summary>
        Ejerforhold,

        /// <summary>
        /// Appended for the module code's names that have no member above (54 on): the SE forms the
        /// SE role groups test for, the NO forms the NO board group tests for, and the person
        /// categories (client, organization, administrator, official) the selection and document
        /// code pass where no single legal form is meant.
        /// </summary>
        SE_ForetagPi,
        SE_HandelsbolagAbPi,
        SE_Utlandsagt,
        SE_Civilforening,
        SE_Statligmyndighet,
        SE_Bollsgild,
        SE_Sjalvstandigkontor,
        SE_KonjunturInstitutet,
        SE_KonsumtionsForening,
        SE_DecentraliseratOrgan,
        SE_SamverkatPreliminartOrgan,
        SE_SamverkatOrgan,
        SE_GemensamtFormedlingsorgan,
        SE_COMPANYMEMBERVS,
        SE_BANK,
        SE_CREDITCARD,
        SE_COMMERCIALCLIENT,
        SE_CREDITORGANIZATION,
        SE_COMPANYMEMBER,
        SE_CUSTOMS,
        SE_DOCTORORG,
        SE_SECRETARYORG,
        SE_LAWYERORG,
        SE_BAILITNOTORG,
        SE_BOARDMEMBERORG,
        NO_AllmennAksjeselskapStatsforetak,
        NO_AndelLagsmessigUtloserOmsetningsandel,
        NO_AndelslagSBL,
        NO_Andelslag,
        NO_AksjeselskapSomMedlemOppsumering,
        NO_AllmennAksjeselskapSomMedlemOppsumering,
        NO_AllmennAksjeselskapStatsforetakSomMedlemOppsumering,
        NO_AndelLagsmessigUtloserOmsetningsandelSomMedlemOppsumering,
        NO_AndelslagSBLSomMedlemOppsumering,
        NO_AndelslagSomMedlemOppsumering,
        NO_ASASomMedlemOppsumering,
        NO_Interkommunalt,
        Client,
        Organization,
        Administrator,
        Official,

        /// <summary>
        /// Appended: CVR company forms the DK register lookup maps to that no DK member above
        /// stands for.
        /// </summary>
        DK_PSI,
        DK_OlieselskaberMv,
        DK_Folkeoplysende,
        DK_UNImunitet,
        DK_Momsfonden,

        /// <summary>
        /// Appended: the two DK kinds the client's basic info gives no deferral and no e-filing
        /// flag; no member above stands for them.
        /// </summary>
        MuseumsOgKunstsamlinger,
        ArbejdsområdeBygger,
    }
}
