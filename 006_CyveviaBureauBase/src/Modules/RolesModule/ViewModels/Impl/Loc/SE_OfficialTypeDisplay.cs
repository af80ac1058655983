/*
 * Works out a true or false result for one official type under a parent whose person type is given
 * as an integer code. SetControlVisibility is the only public entry: it switches on the code,
 * hands the OfficialType to one private rule method per code, and throws NotSupportedException for
 * any other code. Every rule method reads only the type's nullable GroupId and its Id, keeps no
 * state and has no side effects, so calls may come in any order. Most rule methods share one shape
 * and differ only in a few groups or Id sets, which are noted on each.
 */
using System;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    /// <summary>
    /// Sweden-specific implementation of methods which works OfficialType entity
    /// </summary>
    public class SE_OfficialTypeDisplay : ISE_OfficialTypeDisplay
    {
        #region common

        /// <summary>
        /// Returns the result of the rule method picked by parentPersonType and changes no state.
        /// Codes 1 to 8 and 49 to 52 are handled; 9 to 48, zero, negatives and any other value
        /// reach the default branch. For example, code 2 with a type in group 16 and Id 35 gives
        /// true, while code 3 with the same type gives false. A null officialType is dereferenced
        /// inside the chosen rule and throws NullReferenceException, but an unsupported code throws
        /// before officialType is touched.
        /// </summary>
        public bool SetControlVisibility(int parentPersonType, OfficialType officialType)
        {
            switch (parentPersonType)
            {
                // Private person
                case 1:
                    {
                        return SetVisibilityForPrivatePerson(officialType);
                    }
                // Joint stock company
                case 2:
                    {
                        return SetVisibilityForJointStockCompany(officialType);
                    }
                // Trading company
                case 3:
                    {
                        return SetVisibilityForTradingCompany(officialType);
                    }
                // Proprietorship
                case 4:
                    {
                        return SetVisibilityForProprietorship(officialType);
                    }
                // Foundation
                case 5:
                    {
                        return SetVisibilityForFoundation(officialType);
                    }
                // Kommanditbolag
                case 6:
                    {
                        return SetVisibilityForKommanditBolag(officialType);
                    }
                // Ideell förening
                case 7:
                    {
                        return SetVisibilityForIdeellFörening(officialType);
                    }
                // Ekonomisk förening, kooperation
                case 8:
                    {
                        return SetVisibilityForEkonomiskFörening(officialType);
                    }
                // Enkelt bolag
                case 49:
                    {
                        return SetVisibilityForEnkeltBolag(officialType);
                    }
                // Registrerat trossamfund
                case 50:
                    {
                        return SetVisibilityForRegistreratTrossamfund(officialType);
                    }
                // Bostadsrättsförening
                case 51:
                    {
                        return SetVisibilityForBostadsrättsförening(officialType);
                    }
                // Kommun/Kommunalt förbund
                case 52:
                    {
                        return SetVisibilityForKommunOrkommunalförbund(officialType);
                    }
                // The message is the resource text, a space, then the rejected code, so code 9
                // ends the message with " 9".
                default: throw new NotSupportedException(string.Format("{0} {1}", ResourcesBureauBase.OfficialTypeVM_SetControlVisibility_Not_implemented_PersonTypeEnum, parentPersonType));
            }
        }

        #endregion

        #region common methods

        /// <summary>
        /// Rule for code 52. Group 1 passes except Ids 60 and 61; groups 2, 3 and 4 pass; group 16
        /// passes only Ids 65 to 70 and 89; groups 5, 6 and 7, any other group and a null GroupId
        /// give false. The rules for codes 5, 7, 8 and 51 give the same result for every input, so
        /// a change meant for all of them must be made in each.
        /// </summary>
        private bool SetVisibilityForKommunOrkommunalförbund(OfficialType officialType)
        {
            // A null GroupId already makes the lifted == 1 comparison false, so the branch is
            // skipped; with no group matched, the method ends at the final false.
            if (officialType.GroupId == 1 && officialType.GroupId.HasValue)
            {
                // Ids 60 and 61 are the only group 1 types this rule rejects; any other Id in
                // group 1, such as 59 or 62, passes.
                if (officialType.Id == 60 || officialType.Id == 61)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            // Each group branch returns and a type has one GroupId, so at most one branch applies
            // and reordering the group tests does not change the result.
            if (officialType.GroupId == 3 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 2 && officialType.GroupId.HasValue)
            {
                return true;
            }
            // The Id tests in group 16 run in order, but their sets don't overlap, so only
            // membership counts. Ids 21, 35, 52, 22 and 33 give false; 65 to 70 and 89 give true;
            // any other Id gives false. For example, Id 66 returns true and Id 71 returns false.
            if (officialType.GroupId == 16 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 21 ||
                    officialType.Id == 35 ||
                    officialType.Id == 52)
                {
                    return false;
                }
                if (officialType.Id == 22 || officialType.Id == 33)
                {
                    return false;
                }
                if (officialType.Id == 65 || officialType.Id == 66 || officialType.Id == 67)
                {
                    return true;
                }
                if (officialType.Id == 68 || officialType.Id == 69 || officialType.Id == 70)
                {
                    return true;
                }
                if (officialType.Id == 89)
                {
                    return true;
                }
                return false;
            }
            if (officialType.GroupId == 5 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 6 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 4 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 7 && officialType.GroupId.HasValue)
            {
                return false;
            }

            // Reached for a null GroupId or for a group not tested above, such as GroupId 17,
            // which only the code 1 rule accepts.
            return false;
        }

        /// <summary>
        /// Rule for code 51, giving the same result as the code 52 rule for every input. Only the
        /// order of the group 4 and group 6 tests differs, and that cannot change the result, since
        /// each type has a single GroupId.
        /// </summary>
        private bool SetVisibilityForBostadsrättsförening(OfficialType officialType)
        {
            if (officialType.GroupId == 1 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 60 || officialType.Id == 61)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            if (officialType.GroupId == 3 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 2 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 16 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 21 ||
                    officialType.Id == 35 ||
                    officialType.Id == 52)
                {
                    return false;
                }
                if (officialType.Id == 22 || officialType.Id == 33)
                {
                    return false;
                }
                if (officialType.Id == 65 || officialType.Id == 66 || officialType.Id == 67)
                {
                    return true;
                }
                if (officialType.Id == 68 || officialType.Id == 69 || officialType.Id == 70)
                {
                    return true;
                }
                if (officialType.Id == 89)
                {
                    return true;
                }
                return false;
            }
            if (officialType.GroupId == 5 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 4 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 6 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 7 && officialType.GroupId.HasValue)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Rule for code 50. Unlike the code 52 rule, every Id in group 1 passes, including 60 and
        /// 61. The other groups behave the same: 2, 3 and 4 pass, and group 16 passes only 65 to 70
        /// and 89.
        /// </summary>
        private bool SetVisibilityForRegistreratTrossamfund(OfficialType officialType)
        {
            // There is no Id exclusion here, so a group 1 type with Id 60 gives true for code 50
            // but false for code 52.
            if (officialType.GroupId == 1 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 3 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 2 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 16 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 21 ||
                    officialType.Id == 35 ||
                    officialType.Id == 52)
                {
                    return false;
                }
                if (officialType.Id == 22 || officialType.Id == 33)
                {
                    return false;
                }
                if (officialType.Id == 65 || officialType.Id == 66 || officialType.Id == 67)
                {
                    return true;
                }
                if (officialType.Id == 68 || officialType.Id == 69 || officialType.Id == 70)
                {
                    return true;
                }
                if (officialType.Id == 89)
                {
                    return true;
                }
                return false;
            }
            if (officialType.GroupId == 5 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 4 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 6 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 7 && officialType.GroupId.HasValue)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Rule for code 49, with the same table as the code 3 rule. Group 1 is rejected whole and
        /// group 6 passes. Within group 16, Ids 22 and 33 pass along with 65 to 70 and 89, while
        /// 21, 35 and 52 still fail.
        /// </summary>
        private bool SetVisibilityForEnkeltBolag(OfficialType officialType)
        {
            if (officialType.GroupId == 1 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 3 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 2 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 16 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 21 ||
                    officialType.Id == 35 ||
                    officialType.Id == 52)
                {
                    return false;
                }
                // These two Ids fail under most rules but pass here. For example, group 16 with Id
                // 33 gives true for code 49 but false for code 52.
                if (officialType.Id == 22 || officialType.Id == 33)
                {
                    return true;
                }
                if (officialType.Id == 65 || officialType.Id == 66 || officialType.Id == 67)
                {
                    return true;
                }
                if (officialType.Id == 68 || officialType.Id == 69 || officialType.Id == 70)
                {
                    return true;
                }
                if (officialType.Id == 89)
                {
                    return true;
                }
                return false;
            }
            if (officialType.GroupId == 5 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 4 && officialType.GroupId.HasValue)
            {
                return true;
            }
            // Among the rules that test group 6, it passes only here and in the code 3 rule.
            if (officialType.GroupId == 6 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 7 && officialType.GroupId.HasValue)
            {
                return false;
            }

            // Reached for a null GroupId or a group not tested above, such as 17.
            return false;
        }

        /// <summary>
        /// Rule for code 1, shaped unlike the others. It passes any type in group 17, plus Ids 68,
        /// 69 and 70 and Id 17 whatever their group. Groups 1 to 7 and 16 are not tested here, so
        /// they count for nothing on their own. For example, GroupId 16 with Id 69 gives true, but
        /// GroupId 16 with Id 65 gives false.
        /// </summary>
        private static bool SetVisibilityForPrivatePerson(OfficialType officialType)
        {
            if (officialType.GroupId == 17 && officialType.GroupId.HasValue)
            {
                return true;
            }
            // These Id tests don't look at GroupId, so they also pass a type whose GroupId is
            // null.
            if (officialType.Id == 68 || officialType.Id == 69 || officialType.Id == 70)
            {
                return true;
            }
            if (officialType.Id == 17)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rule for code 2, the rule that passes the most company groups. On top of the code 52
        /// table, it also passes group 5 and the group 16 Ids 21, 35 and 52, while Ids 22 and 33
        /// still fail.
        /// </summary>
        private static bool SetVisibilityForJointStockCompany(OfficialType officialType)
        {
            if (officialType.GroupId == 1 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 60 || officialType.Id == 61)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            if (officialType.GroupId == 3 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 2 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 16 && officialType.GroupId.HasValue)
            {
                // Only the code 2 rule passes these three Ids; every other rule that tests group
                // 16 rejects them.
                if (officialType.Id == 21 ||
                    officialType.Id == 35 ||
                    officialType.Id == 52)
                {
                    return true;
                }
                if (officialType.Id == 22 || officialType.Id == 33)
                {
                    return false;
                }
                if (officialType.Id == 65 || officialType.Id == 66 || officialType.Id == 67)
                {
                    return true;
                }
                if (officialType.Id == 68 || officialType.Id == 69 || officialType.Id == 70)
                {
                    return true;
                }
                if (officialType.Id == 89)
                {
                    return true;
                }
                return false;
            }
            // Group 5 passes only for code 2; every other rule that tests group 5 returns false
            // for it.
            if (officialType.GroupId == 5 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 4 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 6 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 7 && officialType.GroupId.HasValue)
            {
                return false;
            }

            // Reached for a null GroupId or a group not tested above.
            return false;
        }

        /// <summary>
        /// Rule for code 3, whose table matches the code 49 rule. Group 1 fails whole; groups 2, 3,
        /// 4 and 6 pass; group 16 passes Ids 22, 33, 65 to 70 and 89; groups 5 and 7 fail.
        /// </summary>
        private static bool SetVisibilityForTradingCompany(OfficialType officialType)
        {
            if (officialType.GroupId == 1 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 3 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 2 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 16 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 21 ||
                    officialType.Id == 35 ||
                    officialType.Id == 52)
                {
                    return false;
                }
                if (officialType.Id == 22 || officialType.Id == 33)
                {
                    return true;
                }
                if (officialType.Id == 65 || officialType.Id == 66 || officialType.Id == 67)
                {
                    return true;
                }
                if (officialType.Id == 68 || officialType.Id == 69 || officialType.Id == 70)
                {
                    return true;
                }
                if (officialType.Id == 89)
                {
                    return true;
                }
                return false;
            }
            if (officialType.GroupId == 5 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 4 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 6 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 7 && officialType.GroupId.HasValue)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Rule for code 4. Group 1 fails whole; groups 2, 3 and 4 pass; group 16 passes only 65 to
        /// 70 and 89; groups 5, 6 and 7 fail. This is the code 52 table with every group 1 type
        /// rejected. For example, group 1 with Id 62 gives false here but true for code 52.
        /// </summary>
        private static bool SetVisibilityForProprietorship(OfficialType officialType)
        {
            if (officialType.GroupId == 1 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 3 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 2 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 16 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 21 ||
                    officialType.Id == 35 ||
                    officialType.Id == 52)
                {
                    return false;
                }
                if (officialType.Id == 22 || officialType.Id == 33)
                {
                    return false;
                }
                if (officialType.Id == 65 || officialType.Id == 66 || officialType.Id == 67)
                {
                    return true;
                }
                if (officialType.Id == 68 || officialType.Id == 69 || officialType.Id == 70)
                {
                    return true;
                }
                if (officialType.Id == 89)
                {
                    return true;
                }
                return false;
            }
            if (officialType.GroupId == 5 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 4 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 6 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 7 && officialType.GroupId.HasValue)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Rule for code 5, with the same table as the code 52 rule: group 1 except Ids 60 and 61,
        /// groups 2, 3 and 4, and group 16 Ids 65 to 70 and 89 pass.
        /// </summary>
        private static bool SetVisibilityForFoundation(OfficialType officialType)
        {
            if (officialType.GroupId == 1 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 60 || officialType.Id == 61)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            if (officialType.GroupId == 3 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 2 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 16 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 21 ||
                    officialType.Id == 35 ||
                    officialType.Id == 52)
                {
                    return false;
                }
                if (officialType.Id == 22 || officialType.Id == 33)
                {
                    return false;
                }
                if (officialType.Id == 65 || officialType.Id == 66 || officialType.Id == 67)
                {
                    return true;
                }
                if (officialType.Id == 68 || officialType.Id == 69 || officialType.Id == 70)
                {
                    return true;
                }
                if (officialType.Id == 89)
                {
                    return true;
                }
                return false;
            }
            if (officialType.GroupId == 5 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 4 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 6 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 7 && officialType.GroupId.HasValue)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Rule for code 6. It matches the code 4 rule except that group 7 passes. For example, a
        /// group 7 type gives true for code 6 and false for code 4.
        /// </summary>
        private static bool SetVisibilityForKommanditBolag(OfficialType officialType)
        {
            if (officialType.GroupId == 1 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 3 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 2 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 16 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 21 ||
                    officialType.Id == 35 ||
                    officialType.Id == 52)
                {
                    return false;
                }
                if (officialType.Id == 22 || officialType.Id == 33)
                {
                    return false;
                }
                if (officialType.Id == 65 || officialType.Id == 66 || officialType.Id == 67)
                {
                    return true;
                }
                if (officialType.Id == 68 || officialType.Id == 69 || officialType.Id == 70)
                {
                    return true;
                }
                if (officialType.Id == 89)
                {
                    return true;
                }
                return false;
            }
            if (officialType.GroupId == 5 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 4 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 6 && officialType.GroupId.HasValue)
            {
                return false;
            }
            // This is the only rule that passes group 7.
            if (officialType.GroupId == 7 && officialType.GroupId.HasValue)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Rule for code 7, again the code 52 table: group 1 except Ids 60 and 61, groups 2, 3 and
        /// 4, and group 16 Ids 65 to 70 and 89 pass, and everything else fails.
        /// </summary>
        private static bool SetVisibilityForIdeellFörening(OfficialType officialType)
        {
            if (officialType.GroupId == 1 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 60 || officialType.Id == 61)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            if (officialType.GroupId == 3 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 2 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 16 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 21 ||
                    officialType.Id == 35 ||
                    officialType.Id == 52)
                {
                    return false;
                }
                if (officialType.Id == 22 || officialType.Id == 33)
                {
                    return false;
                }
                if (officialType.Id == 65 || officialType.Id == 66 || officialType.Id == 67)
                {
                    return true;
                }
                if (officialType.Id == 68 || officialType.Id == 69 || officialType.Id == 70)
                {
                    return true;
                }
                if (officialType.Id == 89)
                {
                    return true;
                }
                return false;
            }
            if (officialType.GroupId == 5 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 4 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 6 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 7 && officialType.GroupId.HasValue)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Rule for code 8, again the code 52 table. For example, group 1 with Id 61 gives false,
        /// group 1 with Id 62 gives true, and group 5 gives false.
        /// </summary>
        private static bool SetVisibilityForEkonomiskFörening(OfficialType officialType)
        {
            if (officialType.GroupId == 1 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 60 || officialType.Id == 61)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            if (officialType.GroupId == 3 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 2 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 16 && officialType.GroupId.HasValue)
            {
                if (officialType.Id == 21 ||
                    officialType.Id == 35 ||
                    officialType.Id == 52)
                {
                    return false;
                }
                if (officialType.Id == 22 || officialType.Id == 33)
                {
                    return false;
                }
                if (officialType.Id == 65 || officialType.Id == 66 || officialType.Id == 67)
                {
                    return true;
                }
                if (officialType.Id == 68 || officialType.Id == 69 || officialType.Id == 70)
                {
                    return true;
                }
                if (officialType.Id == 89)
                {
                    return true;
                }
                return false;
            }
            if (officialType.GroupId == 5 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 4 && officialType.GroupId.HasValue)
            {
                return true;
            }
            if (officialType.GroupId == 6 && officialType.GroupId.HasValue)
            {
                return false;
            }
            if (officialType.GroupId == 7 && officialType.GroupId.HasValue)
            {
                return false;
            }

            return false;
        }

        #endregion
    }
}
