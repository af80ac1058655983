/*
 * Declares thirty role-name string constants, two method-name constants and thirty PropertyPath
 * getters, one getter per role constant, so that per-role members can be bound by name. The role
 * constants come in three runs by prefix: seventeen without a prefix, six starting with Officials
 * and seven starting with UpwardRelation. Each getter builds its path from the const with the same
 * stem, so a changed value moves the plain string and the binding path together. Because these are
 * compile-time constants, callers in other assemblies keep the old text until they are rebuilt.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    /// <summary>
    /// Unlike the other metadata classes shown, it has no class summary and no list constants, and
    /// every role name here ends in B instead of ListVMB or ListB.
    /// </summary>
    public static class DK_OfficialInstancesMetadata
    {
        /// <summary>
        /// Bestyrelsesformand
        /// </summary>
        public const string BestyrelsesformandB = "BestyrelsesformandB";

        /// <summary>
        /// Bestyrelsesnæstformand
        /// </summary>
        public const string BestyrelsesnaestformandB = "BestyrelsesnaestformandB";

        /// <summary>
        /// Bestyrelsesmedlem
        /// </summary>
        public const string BestyrelsesmedlemB = "BestyrelsesmedlemB";

        /// <summary>
        /// Daglig Leder/Administrerende Direktør
        /// </summary>
        public const string DagligLederAdministrerendeDirektoerB = "DagligLederAdministrerendeDirektoerB";
        /// <summary>
        /// Viseadministrerende Direktør
        /// </summary>
        public const string ViseadministrerendeDirektoerB = "ViseadministrerendeDirektoerB";
        /// <summary>
        /// Direktør
        /// </summary>
        public const string DirektoerB = "DirektoerB";

        /// <summary>
        /// Aktionær
        /// </summary>
        public const string AktionaerB = "AktionaerB";

        /// <summary>
        /// Revisor
        /// </summary>
        public const string RevisorB = "RevisorB";

        /// <summary>
        /// Medrevisor
        /// </summary>
        public const string MedrevisorB = "MedrevisorB";

        /// <summary>
        /// Udførende Revisor
        /// </summary>
        public const string UdfoerendeRevisorB = "UdfoerendeRevisorB";

        /// <summary>
        /// Kontaktperson
        /// </summary>
        public const string KontaktpersonB = "KontaktpersonB";

        /// <summary>
        /// Økonomichef
        /// </summary>
        public const string OekonomichefB = "OekonomichefB";

        /// <summary>
        /// Regnskabschef
        /// </summary>
        public const string RegnskabschefB = "RegnskabschefB";

        /// <summary>
        /// Andre
        /// </summary>
        public const string AndreB = "AndreB";

        /// <summary>
        /// Lawyer
        /// </summary>
        public const string LawyerB = "LawyerB";

        /// <summary>
        /// Banker
        /// </summary>
        public const string BankerB = "BankerB";

        /// <summary>
        /// Fakturareference
        /// </summary>
        public const string FakturareferenceB = "FakturareferenceB";

        /// <summary>
        /// Datterselskab
        /// </summary>
        public const string OfficialsDaughterCompanyB = "OfficialsDaughterCompanyB";

        /// <summary>
        /// Enkeltmandslisten
        /// </summary>
        public const string OfficialsSoleProprietorshipB = "OfficialsSoleProprietorshipB";

        /// <summary>
        /// Ægtefæller
        /// </summary>
        public const string OfficialsHusbandAndWifeB = "OfficialsHusbandAndWifeB";

        /// <summary>
        /// Samboende parforhold 
        /// </summary>
        public const string OfficialsLivingTogetherB = "OfficialsLivingTogetherB";

        /// <summary>
        /// Anden nær slægtskabsforhold
        /// </summary>
        public const string OfficialsOtherPairRelationB = "OfficialsOtherPairRelationB";

        /// <summary>
        /// Anden nær familierelation
        /// </summary>
        public const string OfficialsOtherFamilyRelationB = "OfficialsOtherFamilyRelationB";

        /// <summary>
        /// Moderselskab
        /// </summary>
        public const string UpwardRelationMotherCompanyB = "UpwardRelationMotherCompanyB";

        /// <summary>
        /// Ejer
        /// </summary>
        public const string UpwardRelationOwnerB = "UpwardRelationOwnerB";

        /// <summary>
        /// Ægtefæller
        /// </summary>
        public const string UpwardRelationHusbandAndWifeB = "UpwardRelationHusbandAndWifeB";

        /// <summary>
        /// Samboende parforhold 
        /// </summary>
        public const string UpwardRelationLivingTogetherB = "UpwardRelationLivingTogetherB";

        /// <summary>
        /// Anden nær slægtskabsforhold
        /// </summary>
        public const string UpwardRelationOtherPairRelationB = "UpwardRelationOtherPairRelationB";

        /// <summary>
        /// Partner
        /// </summary>
        public const string UpwardRelationJointStockCompanyB = "UpwardRelationJointStockCompanyB";

        /// <summary>
        /// Interessenter
        /// </summary>
        public const string UpwardRelationPartnersB = "UpwardRelationPartnersB";

        /// <summary>
        /// назва методу отримання посад
        /// </summary>
        public const string GetOfficials = "GetOfficials";

        /// <summary>
        /// One of the two method-name constants in this class, alongside GetOfficials. Neither has
        /// a PropertyPath getter, because the getters below cover only the thirty role constants.
        /// </summary>
        public const string SetUpInstances = "SetUpInstances";

        /// <summary>
        /// Each getter returns a new PropertyPath on every read, so callers that compare paths by
        /// reference, or bind repeatedly, should hold on to one instance.
        /// </summary>
        public static PropertyPath BestyrelsesformandBPath => new PropertyPath(BestyrelsesformandB);
        public static PropertyPath BestyrelsesnaestformandBPath => new PropertyPath(BestyrelsesnaestformandB);
        public static PropertyPath BestyrelsesmedlemBPath => new PropertyPath(BestyrelsesmedlemB);
        /// <summary>
        /// The values spell ø and æ as oe and ae, as in DirektoerB and AktionaerB, while the
        /// summaries use the Danish letters. The path text has to match the target member name
        /// character for character, so the ASCII spelling is the one that counts.
        /// </summary>
        public static PropertyPath DagligLederAdministrerendeDirektoerBPath => new PropertyPath(DagligLederAdministrerendeDirektoerB);
        public static PropertyPath ViseadministrerendeDirektoerBPath => new PropertyPath(ViseadministrerendeDirektoerB);
        public static PropertyPath DirektoerBPath => new PropertyPath(DirektoerB);
        public static PropertyPath AktionaerBPath => new PropertyPath(AktionaerB);
        public static PropertyPath RevisorBPath => new PropertyPath(RevisorB);
        public static PropertyPath MedrevisorBPath => new PropertyPath(MedrevisorB);
        public static PropertyPath UdfoerendeRevisorBPath => new PropertyPath(UdfoerendeRevisorB);
        public static PropertyPath KontaktpersonBPath => new PropertyPath(KontaktpersonB);
        public static PropertyPath OekonomichefBPath => new PropertyPath(OekonomichefB);
        public static PropertyPath RegnskabschefBPath => new PropertyPath(RegnskabschefB);
        public static PropertyPath AndreBPath => new PropertyPath(AndreB);
        public static PropertyPath LawyerBPath => new PropertyPath(LawyerB);
        public static PropertyPath BankerBPath => new PropertyPath(BankerB);
        /// <summary>
        /// Here the name is FakturareferenceB, while DK_EditMiscellaneousGroupMetadata calls the
        /// matching list InvoiceReferenceListVMB. Neither name is derived from the other, so a
        /// change to one does not carry over.
        /// </summary>
        public static PropertyPath FakturareferenceBPath => new PropertyPath(FakturareferenceB);
        public static PropertyPath OfficialsDaughterCompanyBPath => new PropertyPath(OfficialsDaughterCompanyB);
        public static PropertyPath OfficialsSoleProprietorshipBPath => new PropertyPath(OfficialsSoleProprietorshipB);
        /// <summary>
        /// The Officials and UpwardRelation paths share stems such as HusbandAndWife,
        /// LivingTogether and OtherPairRelation. Only the prefix tells them apart, so the two sets
        /// resolve to different properties.
        /// </summary>
        public static PropertyPath OfficialsHusbandAndWifeBPath => new PropertyPath(OfficialsHusbandAndWifeB);
        public static PropertyPath OfficialsLivingTogetherBPath => new PropertyPath(OfficialsLivingTogetherB);
        public static PropertyPath OfficialsOtherPairRelationBPath => new PropertyPath(OfficialsOtherPairRelationB);
        public static PropertyPath OfficialsOtherFamilyRelationBPath => new PropertyPath(OfficialsOtherFamilyRelationB);
        /// <summary>
        /// The seven UpwardRelation paths start here. OtherFamilyRelation has an Officials path but
        /// no UpwardRelation one, while MotherCompany, Owner, JointStockCompany and Partners appear
        /// only on the UpwardRelation side.
        /// </summary>
        public static PropertyPath UpwardRelationMotherCompanyBPath => new PropertyPath(UpwardRelationMotherCompanyB);
        public static PropertyPath UpwardRelationOwnerBPath => new PropertyPath(UpwardRelationOwnerB);
        public static PropertyPath UpwardRelationHusbandAndWifeBPath => new PropertyPath(UpwardRelationHusbandAndWifeB);
        public static PropertyPath UpwardRelationLivingTogetherBPath => new PropertyPath(UpwardRelationLivingTogetherB);
        public static PropertyPath UpwardRelationOtherPairRelationBPath => new PropertyPath(UpwardRelationOtherPairRelationB);
        public static PropertyPath UpwardRelationJointStockCompanyBPath => new PropertyPath(UpwardRelationJointStockCompanyB);
        /// <summary>
        /// This is the last of the thirty getters. Each getter in this class is written by hand
        /// next to its const, so adding a role means adding both.
        /// </summary>
        public static PropertyPath UpwardRelationPartnersBPath => new PropertyPath(UpwardRelationPartnersB);
    }
}
