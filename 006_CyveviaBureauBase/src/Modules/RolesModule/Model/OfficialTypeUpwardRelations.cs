/*
 * Static lookup that turns an official type into the localized name a parent shows under, seen
 * from the person holding that role. Each role is matched across the Swedish, Norwegian and Danish
 * enum members and mapped to one shared resource string. The three Swedish partnership roles are
 * the exception and each get a string of their own. Any type not listed yields null.
 */
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.Model
{
    /// <summary>
    /// Names a role as seen from the other side: a person holding a role of the given type on a
    /// parent shows the parent under this name (the daughter company's parent is its mother
    /// company, the sole proprietorship's parent its owner). Types with no upward relation give
    /// null.
    /// </summary>
    public static class OfficialTypeUpwardRelations
    {
        public static string GetUpwardRelationName(OfficialTypeEnum officialType)
        {
            switch (officialType)
            {
                // One case group per role. For example, NO_DaughterCompany and DK_DaughterCompany
                // both return the same mother-company text.
                case OfficialTypeEnum.SE_DaughterCompany:
                case OfficialTypeEnum.NO_DaughterCompany:
                case OfficialTypeEnum.DK_DaughterCompany:
                    return ResourcesBureauBase.UpwardRelation_MotherCompany;

                case OfficialTypeEnum.SE_SoleProprietorship:
                case OfficialTypeEnum.NO_SoleProprietorship:
                case OfficialTypeEnum.DK_SoleProprietorship:
                    return ResourcesBureauBase.UpwardRelation_Owner;

                // These three pair-relation groups cover the same nine types that
                // OfficialTypeRelationsService treats as equal relations.
                case OfficialTypeEnum.SE_HusbandAndWife:
                case OfficialTypeEnum.NO_HusbandAndWife:
                case OfficialTypeEnum.DK_HusbandAndWife:
                    return ResourcesBureauBase.UpwardRelation_HusbandAndWife;

                case OfficialTypeEnum.SE_LivingTogether:
                case OfficialTypeEnum.NO_LivingTogether:
                case OfficialTypeEnum.DK_LivingTogether:
                    return ResourcesBureauBase.UpwardRelation_LivingTogether;

                case OfficialTypeEnum.SE_OtherPairRelation:
                case OfficialTypeEnum.NO_OtherPairRelation:
                case OfficialTypeEnum.DK_OtherPairRelation:
                    return ResourcesBureauBase.UpwardRelation_OtherPairRelation;

                case OfficialTypeEnum.SE_OtherFamilyRelation:
                case OfficialTypeEnum.NO_OtherFamilyRelation:
                case OfficialTypeEnum.DK_OtherFamilyRelation:
                    return ResourcesBureauBase.UpwardRelation_OtherFamilyRelation;

                // The Norwegian shareholder member has a Norwegian name but maps to the same text
                // as the Swedish and Danish ones.
                case OfficialTypeEnum.SE_ShareHolder:
                case OfficialTypeEnum.NO_Aksjonærer:
                case OfficialTypeEnum.DK_Shareholder:
                    return ResourcesBureauBase.UpwardRelation_JointStockCompany;

                // Norway has two members here, Deltager and Partner, and Sweden has none. Sweden's
                // partnership roles follow below, each with its own text.
                case OfficialTypeEnum.NO_Deltager:
                case OfficialTypeEnum.NO_Partner:
                case OfficialTypeEnum.DK_Partner:
                    return ResourcesBureauBase.UpwardRelation_OwnedCompany;

                case OfficialTypeEnum.SE_BolagsmanDelagare:
                    return ResourcesBureauBase.UpwardRelation_OwnedCompany_Bolagsman;

                case OfficialTypeEnum.SE_Kommanditdelägare:
                    return ResourcesBureauBase.UpwardRelation_OwnedCompany_Kommanditdelägare;

                case OfficialTypeEnum.SE_Komplementär:
                    return ResourcesBureauBase.UpwardRelation_OwnedCompany_Komplementär;

                // Every type not named above returns null, among them the Danish auditor and board
                // types, so callers must handle a null name.
                default:
                    return null;
            }
        }
    }
}
