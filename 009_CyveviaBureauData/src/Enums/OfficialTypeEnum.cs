/*
 * Official role types, numbered implicitly, with explicit values at some block starts that leave
 * gaps. A member without a value is one more than the member before it. Moving or inserting a
 * member therefore changes every value after it, up to the next explicit one.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum OfficialTypeEnum : int
    {
        SE_Ordförande = 1,
        SE_ViceOrdförande,
        SE_Ledamot,
        SE_Suppleant,
        SE_Arbetstagarrepresentant,
        SE_VD,
        SE_ViceVD,
        SE_Firmatecknare,
        SE_ExternFirmatecknare,
        SE_SärskildDelgivningsmottagare,
        SE_Revisor,
        SE_RevisorSuppleant,
        SE_Huvudrevisor,
        SE_Lekmannarevisor,
        SE_LekmannarevisorSuppleant,
        SE_Revisionsbolag,
        SE_Kontaktperson,
        SE_Likvidator,
        SE_NextOfKin,
        SE_Other,
        SE_ShareHolder,
        SE_BolagsmanDelagare,
        SE_Kommanditdelägare,
        SE_Komplementär,

        /// <summary>
        /// The NO block starts at 25, after SE_Komplementär at 24, and runs to NO_Deltager at 33.
        /// </summary>
        NO_StyretsLeder,
        NO_StyretsNestleder,
        NO_Styremedlem,
        NO_Varamedlem,
        NO_DagligLederAdministrerendeDirektør,
        NO_ViseAdministrerendeDirektør,
        NO_Signaturinnehaver,
        NO_Prokurainnehaver,
        NO_Deltager,

        /// <summary>
        /// Set to 35, so no member takes 34.
        /// </summary>
        NO_Aksjonærer = 35,
        NO_Revisor,
        NO_OppdragsansvarligRevisor,
        NO_UtførendeRevisor,
        NO_Kontaktperson,
        NO_Økonomisjef,
        NO_Regnskapssjef,
        NO_Regnskapsfører,
        NO_Forretningsfører,
        NO_Andre,

        /// <summary>
        /// The DK block starts at 45, after NO_Andre at 44; DK_ViseadministrerendeDirektoer is 49.
        /// </summary>
        DK_Bestyrelsesformand,
        DK_Bestyrelsesnaestformand,
        DK_Bestyrelsesmedlem,
        DK_DagligLederAdministrerendeDirektoer,
        DK_ViseadministrerendeDirektoer,

        /// <summary>
        /// Set to 51, so no member takes 50; this run ends with DK_Andre at 59.
        /// </summary>
        DK_Direktoer = 51,
        DK_Shareholder,
        DK_UnderskrivendeRevisor,
        DK_Medrevisor,
        DK_UdfoerendeRevisor,
        DK_Kontaktperson,
        DK_Oekonomichef,
        DK_Regnskabschef,
        DK_Andre,

        /// <summary>
        /// Set to 60; from here the implicit count runs through NO_LegaleEiere at 95.
        /// </summary>
        SE_KyrkoradetsOrdforande = 60,
        SE_Kyrkoherde,

        /// <summary>
        /// From here most roles come in SE, NO, DK triples, so SE_Fakturareferens is 62,
        /// SE_DaughterCompany 65 and SE_Banker 86.
        /// </summary>
        SE_Fakturareferens,
        NO_Fakturareferanse,
        DK_Fakturareference,

        SE_DaughterCompany,
        NO_DaughterCompany,
        DK_DaughterCompany,

        SE_SoleProprietorship,
        NO_SoleProprietorship,
        DK_SoleProprietorship,

        SE_HusbandAndWife,
        NO_HusbandAndWife,
        DK_HusbandAndWife,

        SE_LivingTogether,
        NO_LivingTogether,
        DK_LivingTogether,

        SE_OtherPairRelation,
        NO_OtherPairRelation,
        DK_OtherPairRelation,

        SE_OtherFamilyRelation,
        NO_OtherFamilyRelation,
        DK_OtherFamilyRelation,

        SE_Lawyer,
        NO_Lawyer,
        DK_Lawyer,

        SE_Banker,
        NO_Banker,
        DK_Banker,

        /// <summary>
        /// SE_VerkligHuvudman is 89, and the four DK members after it are 90 to 93.
        /// </summary>
        SE_VerkligHuvudman,
        DK_ReelleEjere,
        DK_LegaleEjere,
        DK_Tegningsberettiget,
        DK_Likvidator,

        NO_ReelleRettighetshavere,
        NO_LegaleEiere,

        /// <summary>
        /// Jumps to 1000, so NO_PartnerEmployee is 1001 and DK_PartnerEmployee is 1002.
        /// </summary>
        SE_PartnerEmployee = 1000,
        NO_PartnerEmployee,
        DK_PartnerEmployee,

        /// <summary>
        /// Appended (1003 on): the partner upward relation of the DK and NO role lists, which no
        /// member above stands for.
        /// </summary>
        DK_Partner,
        /// <summary>
        /// Follows DK_Partner, so it is 1004, and the member after it is 1005.
        /// </summary>
        NO_Partner,

        /// <summary>
        /// Appended: the DK register's chairman role (the meeting chairman), which no DK member
        /// above stands for.
        /// </summary>
        DK_DirectorGeneraleDirigent,
    }
}
