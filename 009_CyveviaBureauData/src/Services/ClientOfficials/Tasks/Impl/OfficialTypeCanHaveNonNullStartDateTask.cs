/*
 * Answers, for each official type, whether an official of that type may carry a non-null start
 * date. Both public Do overloads lead into one private switch: the enum overload passes its value
 * straight through, while the integer overload first converts the raw id without any range check.
 * The switch maps each listed member to a fixed true or false. Anything not listed, including an
 * id with no matching member, ends in a NotImplementedException rather than a default answer. No
 * state is kept, so calls can come in any order.
 */
using System;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl
{
    /// <summary>
    /// Stateless: both overloads compute their answer from the argument alone, so one instance can
    /// serve any number of callers.
    /// </summary>
    public class OfficialTypeCanHaveNonNullStartDateTask : IOfficialTypeCanHaveNonNullStartDateTask
    {
        /// <summary>
        /// For callers that already hold a typed value; the result comes from the shared switch, so
        /// this overload throws for the same unlisted members as the integer one.
        /// </summary>
        public bool Do(OfficialTypeEnum officialTypeEnum)
        {
            return CanHaveNonNullStartDate(officialTypeEnum);
        }

        public bool Do(int officialTypeId)
        {
            // Enum.ToObject accepts any integer, even one that names no member, and such a value
            // falls through every case to the default branch; for example, an unmatched id gives a
            // NotImplementedException whose message ends with that number, because an undefined
            // enum value prints as its digits.
            var enumValue = (OfficialTypeEnum)Enum.ToObject(typeof(OfficialTypeEnum), officialTypeId);
            return CanHaveNonNullStartDate(enumValue);
        }

        /// <summary>
        /// Static because it reads nothing but its argument; both public overloads share it, so
        /// they always give the same answer for the same type.
        /// </summary>
        private static bool CanHaveNonNullStartDate(OfficialTypeEnum officialTypeEnum)
        {
            // Each case returns a literal, so the order of the cases does not change any result; a
            // new OfficialTypeEnum member needs a case here, or both Do overloads throw for it.
            switch (officialTypeEnum)
            {
                case OfficialTypeEnum.SE_Ordförande: return true;
                case OfficialTypeEnum.SE_ViceOrdförande: return true;
                case OfficialTypeEnum.SE_Ledamot: return true;
                case OfficialTypeEnum.SE_Suppleant: return true;
                case OfficialTypeEnum.SE_Arbetstagarrepresentant: return true;
                case OfficialTypeEnum.SE_VD: return true;
                case OfficialTypeEnum.SE_ViceVD: return true;
                case OfficialTypeEnum.SE_Firmatecknare: return true;
                case OfficialTypeEnum.SE_ExternFirmatecknare: return true;
                case OfficialTypeEnum.SE_SärskildDelgivningsmottagare: return true;
                case OfficialTypeEnum.SE_Revisor: return true;
                case OfficialTypeEnum.SE_RevisorSuppleant: return true;
                case OfficialTypeEnum.SE_Huvudrevisor: return true;
                case OfficialTypeEnum.SE_Lekmannarevisor: return true;
                case OfficialTypeEnum.SE_LekmannarevisorSuppleant: return true;
                // First false run among the SE members: these five types report that no start date
                // may be set.
                case OfficialTypeEnum.SE_Revisionsbolag: return false;
                case OfficialTypeEnum.SE_Kontaktperson: return false;
                case OfficialTypeEnum.SE_Likvidator: return false;
                case OfficialTypeEnum.SE_NextOfKin: return false;
                case OfficialTypeEnum.SE_Other: return false;
                case OfficialTypeEnum.SE_Lawyer: return true;
                case OfficialTypeEnum.SE_Banker: return true;
                case OfficialTypeEnum.SE_ShareHolder: return true;
                case OfficialTypeEnum.SE_BolagsmanDelagare: return true;
                case OfficialTypeEnum.SE_Kommanditdelägare: return true;
                case OfficialTypeEnum.SE_Komplementär: return true;
                case OfficialTypeEnum.NO_StyretsLeder: return true;
                case OfficialTypeEnum.NO_StyretsNestleder: return true;
                case OfficialTypeEnum.NO_Styremedlem: return true;
                case OfficialTypeEnum.NO_Varamedlem: return true;
                case OfficialTypeEnum.NO_DagligLederAdministrerendeDirektør: return true;
                case OfficialTypeEnum.NO_ViseAdministrerendeDirektør: return true;
                case OfficialTypeEnum.NO_Signaturinnehaver: return true;
                case OfficialTypeEnum.NO_Prokurainnehaver: return true;
                case OfficialTypeEnum.NO_Deltager: return true;
                // Unlike SE_ShareHolder and DK_Shareholder, which return true, this member returns
                // false.
                case OfficialTypeEnum.NO_Aksjonærer: return false;
                case OfficialTypeEnum.NO_Revisor: return true;
                case OfficialTypeEnum.NO_OppdragsansvarligRevisor: return true;
                case OfficialTypeEnum.NO_UtførendeRevisor: return true;
                case OfficialTypeEnum.NO_Kontaktperson: return false;
                case OfficialTypeEnum.NO_Økonomisjef: return true;
                case OfficialTypeEnum.NO_Regnskapssjef: return true;
                case OfficialTypeEnum.NO_Regnskapsfører: return true;
                case OfficialTypeEnum.NO_Forretningsfører: return true;
                case OfficialTypeEnum.NO_Andre: return false;
                case OfficialTypeEnum.NO_Lawyer: return true;
                case OfficialTypeEnum.NO_Banker: return true;
                case OfficialTypeEnum.DK_Bestyrelsesformand: return true;
                case OfficialTypeEnum.DK_Bestyrelsesnaestformand: return true;
                case OfficialTypeEnum.DK_Bestyrelsesmedlem: return true;
                case OfficialTypeEnum.DK_DagligLederAdministrerendeDirektoer: return true;
                case OfficialTypeEnum.DK_ViseadministrerendeDirektoer: return true;
                case OfficialTypeEnum.DK_Direktoer: return true;
                case OfficialTypeEnum.DK_Shareholder: return true;
                case OfficialTypeEnum.DK_UnderskrivendeRevisor: return true;
                case OfficialTypeEnum.DK_Medrevisor: return true;
                case OfficialTypeEnum.DK_UdfoerendeRevisor: return true;
                case OfficialTypeEnum.DK_Kontaktperson: return false;
                case OfficialTypeEnum.DK_Oekonomichef: return true;
                case OfficialTypeEnum.DK_Regnskabschef: return true;
                case OfficialTypeEnum.DK_Andre: return false;
                case OfficialTypeEnum.DK_Lawyer: return true;
                case OfficialTypeEnum.DK_Banker: return true;
                // From here on, members are grouped by kind rather than by country, with the SE,
                // NO and DK variants side by side, so the three answers for a kind can be compared
                // at a glance.
                case OfficialTypeEnum.SE_KyrkoradetsOrdforande: return true;
                case OfficialTypeEnum.SE_Kyrkoherde: return true;
                // The three Faktura members, one per country, all return false.
                case OfficialTypeEnum.SE_Fakturareferens: return false;
                case OfficialTypeEnum.NO_Fakturareferanse: return false;
                case OfficialTypeEnum.DK_Fakturareference: return false;
                case OfficialTypeEnum.SE_DaughterCompany: return true;
                case OfficialTypeEnum.NO_DaughterCompany: return true;
                case OfficialTypeEnum.DK_DaughterCompany: return true;
                case OfficialTypeEnum.SE_SoleProprietorship: return true;
                case OfficialTypeEnum.NO_SoleProprietorship: return true;
                case OfficialTypeEnum.DK_SoleProprietorship: return true;
                case OfficialTypeEnum.SE_HusbandAndWife: return true;
                case OfficialTypeEnum.NO_HusbandAndWife: return true;
                case OfficialTypeEnum.DK_HusbandAndWife: return true;
                case OfficialTypeEnum.SE_LivingTogether: return true;
                case OfficialTypeEnum.NO_LivingTogether: return true;
                case OfficialTypeEnum.DK_LivingTogether: return true;
                // The OtherFamilyRelation and OtherPairRelation members return false for every
                // country, while the HusbandAndWife and LivingTogether rows above return true.
                case OfficialTypeEnum.SE_OtherFamilyRelation: return false;
                case OfficialTypeEnum.NO_OtherFamilyRelation: return false;
                case OfficialTypeEnum.DK_OtherFamilyRelation: return false;
                case OfficialTypeEnum.SE_OtherPairRelation: return false;
                case OfficialTypeEnum.NO_OtherPairRelation: return false;
                case OfficialTypeEnum.DK_OtherPairRelation: return false;

                // Every member in this last block returns true; note that DK_Likvidator returns
                // true here, while SE_Likvidator returns false above.
                case OfficialTypeEnum.SE_VerkligHuvudman: return true;
                case OfficialTypeEnum.DK_ReelleEjere: return true;
                case OfficialTypeEnum.DK_LegaleEjere: return true;
                case OfficialTypeEnum.DK_Tegningsberettiget: return true;
                case OfficialTypeEnum.DK_Likvidator: return true;
                case OfficialTypeEnum.NO_ReelleRettighetshavere: return true;
                case OfficialTypeEnum.NO_LegaleEiere: return true;

                // Reached for any value without a case, either an enum member missing from the
                // list or an integer id cast in by the second overload; the message includes the
                // value so the failing type can be identified.
                default:
                    throw new NotImplementedException("CanHaveNonNullStartDate for officialTypeEnum=" + officialTypeEnum);
            }
        }
    }
}
