/*
 * Maps each role to the OfficialTypeEnum value for the country of the current thread culture:
 * Sweden, Norway or Denmark. Most role methods throw NotImplementedException for any other
 * culture. The exceptions are ServiceablePerson, which ignores the culture, and
 * GetUpwardOfficialTypeEnums, which returns an empty list instead of throwing. The three
 * upward-relation lists are per-instance fields that GetUpwardOfficialTypeEnums hands out
 * directly.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl
{
    public class GetOfficialTypeEnumTask : IGetOfficialTypeEnumTask
    {
        public OfficialTypeEnum ContactPerson()
        {
            // The default value is only a placeholder. Every branch replaces it or the method
            // throws, and the same holds for the other role methods that start this way.
            var result = new OfficialTypeEnum();

            // Sweden is tested first, then Norway, then Denmark. A culture that matches none of
            // the three reaches the throw.
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                result = OfficialTypeEnum.SE_Kontaktperson;

            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                result = OfficialTypeEnum.NO_Kontaktperson;
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                result = OfficialTypeEnum.DK_Kontaktperson;
            }
            else
            {
                // This method gives the same mapping as GetContactPersonOfficialTypeEnumTask.Do,
                // whose name the message reuses.
                throw new NotImplementedException($"GetContactPersonOfficialTypeEnumTask for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }

            return result;
        }

        public OfficialTypeEnum ShareHolder()
        {
            var result = new OfficialTypeEnum();

            // Each country's shareholder value here also appears in that country's upward-relation
            // list below, so a change to one may call for a change to the other.
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                result = OfficialTypeEnum.SE_ShareHolder;
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                result = OfficialTypeEnum.NO_Aksjonærer;
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                result = OfficialTypeEnum.DK_Shareholder;
            }
            else
            {
                // The message says SE_ShareHolder for every culture, although it is thrown only
                // when the culture is none of the three countries.
                throw new NotImplementedException($"Get SE_ShareHolder OfficialTypeEnum for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }

            return result;
        }

        /// <summary>
        /// Chairman, ViceChairman, President and VicePresident follow the same three-way pattern.
        /// Only the returned members and the exception text differ.
        /// </summary>
        public OfficialTypeEnum Chairman()
        {
            var result = new OfficialTypeEnum();

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                result = OfficialTypeEnum.SE_Ordförande;
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                result = OfficialTypeEnum.NO_StyretsLeder;
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                result = OfficialTypeEnum.DK_Bestyrelsesformand;
            }
            else
            {
                throw new NotImplementedException($"Get Chairman OfficialTypeEnum for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }

            return result;
        }

        public OfficialTypeEnum ViceChairman()
        {
            var result = new OfficialTypeEnum();

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                result = OfficialTypeEnum.SE_ViceOrdförande;
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                result = OfficialTypeEnum.NO_StyretsNestleder;
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                result = OfficialTypeEnum.DK_Bestyrelsesnaestformand;
            }
            else
            {
                throw new NotImplementedException($"Get Vice-Chairman OfficialTypeEnum for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }
            return result;
        }

        public OfficialTypeEnum SignatureHolder()
        {
            var result = new OfficialTypeEnum();

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                result = OfficialTypeEnum.SE_Firmatecknare;
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                result = OfficialTypeEnum.NO_Signaturinnehaver;
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                // For Denmark, the signature holder maps to the same value that President()
                // returns, so the two roles share one type there.
                result = OfficialTypeEnum.DK_DagligLederAdministrerendeDirektoer;
            }
            else
            {
                throw new NotImplementedException($"Get SignatureHolder OfficialTypeEnum for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }
            return result;
        }

        public OfficialTypeEnum ServiceablePerson()
        {
            // Always the Swedish value, whatever the thread culture. This is the only role method
            // here that never throws.
            var result = OfficialTypeEnum.SE_SärskildDelgivningsmottagare;
            return result;
        }

        public OfficialTypeEnum President()
        {
            var result = new OfficialTypeEnum();

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                result = OfficialTypeEnum.SE_VD;
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                result = OfficialTypeEnum.NO_DagligLederAdministrerendeDirektør;
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                result = OfficialTypeEnum.DK_DagligLederAdministrerendeDirektoer;
            }
            else
            {
                throw new NotImplementedException($"Get President OfficialTypeEnum for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }
            return result;
        }

        public OfficialTypeEnum VicePresident()
        {
            var result = new OfficialTypeEnum();

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                result = OfficialTypeEnum.SE_ViceVD;
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                result = OfficialTypeEnum.NO_ViseAdministrerendeDirektør;
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                result = OfficialTypeEnum.DK_ViseadministrerendeDirektoer;
            }
            else
            {
                throw new NotImplementedException($"Get VicePresident OfficialTypeEnum for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }
            return result;
        }


        /// <summary>
        /// Returns directly from each branch instead of using a placeholder.
        /// GetCurrentMotherCompanyId and AddDaughterCompanyIfNotExists depend on it, so they throw
        /// for unsupported cultures too.
        /// </summary>
        public OfficialTypeEnum DaughterCompany()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return OfficialTypeEnum.SE_DaughterCompany;
            }
            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return OfficialTypeEnum.NO_DaughterCompany;
            }
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                return OfficialTypeEnum.DK_DaughterCompany;
            }
            // Reached only when no country matched, because each earlier branch returns.
            throw new NotImplementedException($"Get DaughterCompany OfficialTypeEnum for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
        }

        /// <summary>
        /// Fallback role for each country. Like the other role methods, it throws for any other
        /// culture.
        /// </summary>
        public OfficialTypeEnum Other()
        {
            var result = new OfficialTypeEnum();

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                result = OfficialTypeEnum.SE_Other;
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                result = OfficialTypeEnum.NO_Andre;
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                result = OfficialTypeEnum.DK_Andre;
            }
            else
            {
                throw new NotImplementedException($"Get Other OfficialTypeEnum for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }
            return result;
        }

        /// <summary>
        /// Swedish types returned by GetUpwardOfficialTypeEnums. The list includes the Swedish
        /// daughter-company and shareholder values used by the role methods above.
        /// </summary>
        readonly List<OfficialTypeEnum> SE_UpwardRelationOfficialTypes = new List<OfficialTypeEnum>()
        {
            OfficialTypeEnum.SE_DaughterCompany,
            OfficialTypeEnum.SE_SoleProprietorship,
            OfficialTypeEnum.SE_HusbandAndWife,
            OfficialTypeEnum.SE_LivingTogether,
            OfficialTypeEnum.SE_OtherPairRelation,
            OfficialTypeEnum.SE_BolagsmanDelagare,
            OfficialTypeEnum.SE_Kommanditdelägare,
            OfficialTypeEnum.SE_Komplementär,
            OfficialTypeEnum.SE_ShareHolder,
            OfficialTypeEnum.SE_PartnerEmployee
        };

        /// <summary>
        /// Norwegian counterpart with eight values, including NO_DaughterCompany and NO_Aksjonærer.
        /// </summary>
        readonly List<OfficialTypeEnum> NO_UpwardRelationOfficialTypes = new List<OfficialTypeEnum>()
        {
            OfficialTypeEnum.NO_DaughterCompany,
            OfficialTypeEnum.NO_SoleProprietorship,
            OfficialTypeEnum.NO_HusbandAndWife,
            OfficialTypeEnum.NO_LivingTogether,
            OfficialTypeEnum.NO_OtherPairRelation,
            OfficialTypeEnum.NO_Aksjonærer,
            OfficialTypeEnum.NO_Deltager,
            OfficialTypeEnum.NO_PartnerEmployee
        };

        /// <summary>
        /// Danish counterpart with seven values. DK_Shareholder comes last here, which matters only
        /// to a caller that depends on order.
        /// </summary>
        readonly List<OfficialTypeEnum> DK_UpwardRelationOfficialTypes = new List<OfficialTypeEnum>()
        {
            OfficialTypeEnum.DK_DaughterCompany,
            OfficialTypeEnum.DK_SoleProprietorship,
            OfficialTypeEnum.DK_HusbandAndWife,
            OfficialTypeEnum.DK_LivingTogether,
            OfficialTypeEnum.DK_OtherPairRelation,
            OfficialTypeEnum.DK_PartnerEmployee,
            OfficialTypeEnum.DK_Shareholder
        };

        public List<OfficialTypeEnum> GetUpwardOfficialTypeEnums()
        {
            // Stays empty for cultures other than the three countries, so callers get an empty
            // list rather than an exception.
            var result = new List<OfficialTypeEnum>();

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                // The field itself is returned, not a copy. A caller that adds or removes items
                // changes what later calls on this instance return.
                result = SE_UpwardRelationOfficialTypes;

            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                result = DK_UpwardRelationOfficialTypes;

            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                result = NO_UpwardRelationOfficialTypes;
            }

            // For Sweden this is the ten-item list, for Denmark the seven-item list and for Norway
            // the eight-item list.
            return result;
        }
    }
}
