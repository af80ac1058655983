/*
 * Checks one official's roles for pairs whose dates overlap when their types may not be held at
 * the same time, and collects every such pair for display. The caller fills AllRolesForOfficial
 * and sets ParentOfficial, then calls ValidateRules. ValidateRules runs one rule per official
 * type. Each rule gathers the roles of the types that may not coexist with its own type and passes
 * them to IsChangeAllowed, which records clashes in the shared AllDateClashes list. RoleItemData
 * and DateClashItemData turn roles and pairs into text, reading type names from the static
 * OfficialTypeCache that the engine's constructor loads. An engine must therefore exist before any
 * RoleItemData is built, and every role's type id must be in that cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    /// <summary>
    /// Keeps state between calls: the roles to check, the parent official, and a clash list that
    /// every rule in one ValidateRules run writes to and the next run clears.
    /// </summary>
    public class OfficialTypeRuleEngine : IOfficialTypeRuleEngine
    {
        /// <summary>
        /// Static, so every engine and every RoleItemData and DateClashItemData share one list, and
        /// each new engine replaces it with a fresh load. Until the first engine is built it is
        /// null, and the GetTypeName lookups throw.
        /// </summary>
        public static List<OfficialType> OfficialTypeCache { get; set; }
        /// <summary>
        /// Input to the rules, filled by the caller before ValidateRules. The engine only reads it,
        /// through AddToRoleItemList. Roles without dates take part with the DateTime.MinValue and
        /// DateTime.MaxValue limits that RoleItemData assigns.
        /// </summary>
        public List<RoleItemData> AllRolesForOfficial { get; set; }
        /// <summary>
        /// Output of ValidateRules. Each clashing pair appears at most once, whichever rule or
        /// overlap test found it, with the lower Id stored as FirstItem.
        /// </summary>
        public List<DateClashItemData>  AllDateClashes { get; set; }
        /// <summary>
        /// Must be set before ValidateRules. The Ordförande rule, which runs first, and the VD rule
        /// both read IsPublicLimitedLiablilityCompany from it, so a null here makes ValidateRules
        /// throw.
        /// </summary>
        public Person ParentOfficial { get; set; }
        /// <summary>
        /// Used only in the constructor, to resolve the database context that fills the type cache.
        /// </summary>
        private readonly ISetupConfigurator configurator;

        /// <summary>
        /// Loads every official type once per engine, so type names can be shown later without
        /// another database query.
        /// </summary>
        public OfficialTypeRuleEngine(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            // Both lists start empty, so the rules and ClashLisContains can enumerate them before
            // the caller adds anything.
            AllRolesForOfficial = new List<RoleItemData>();
            AllDateClashes = new List<DateClashItemData>();
            // The context is disposed at the end of this block. ToList runs the query before that,
            // so the cache holds loaded objects rather than a query still waiting to run.
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                OfficialTypeCache = context.OfficialTypes.ToList();
            }

            AllRolesForOfficial.Clear();
        }

        /// <summary>
        /// Returns true only when no rule finds an overlap. Every check runs regardless of earlier
        /// failures, so AllDateClashes ends up holding the clashes of all rules rather than only
        /// the first failing one. Chaining the calls with &amp;&amp; would stop at the first false
        /// and leave the remaining clashes unrecorded.
        /// </summary>
        public bool ValidateRules()
        {
            // Cleared first so clashes from an earlier run don't carry over into this result or
            // into the duplicate test in ClashLisContains.
            AllDateClashes.Clear();
            var result = true;
            if (!IsValidOrdforande())
            {
                result = false;
            }
            if (!IsValidViceOrdforande())
            {
                result = false;
            }
            if (!IsValidLedamot())
            {
                result = false;
            }
            if (!IsValidSuppleant())
            {
                result = false;
            }
            if (!IsValidArbetstagarrepresentant())
            {
                result = false;
            }
            if (!IsValidRevisor())
            {
                result = false;
            }
            if (!IsValidMainRevisor())
            {
                result = false;
            }
            if (!IsValidRevisorSuppleant())
            {
                result = false;
            }
            if (!IsValidRevisionsbolag())
            {
                result = false;
            }
            if (!IsValidLekmannarevisor())
            {
                result = false;
            }
            if (!IsValidLekmannarevisorSuppleant())
            {
                result = false;
            }
            if (!IsValidDelgivningsmottagare())
            {
                result = false;
            }
            if (!IsValidFirmatecknare())
            {
                result = false;
            }
            if (!IsValidExternFirmatecknare())
            {
                result = false;
            }
            if (!IsValidViceVD())
            {
                result = false;
            }
            if (!IsValidVD())
            {
                result = false;
            }
            if (!IsValidLikvidator())
            {
                result = false;
            }
            if (!IsValidNextOfKin())
            {
                result = false;
            }
            if (!IsValidShareHolder())
            {
                result = false;
            }
            if (!IsValidKommanditDelagare())
            {
                result = false;
            }
            if (!IsValidKomplementar())
            {
                result = false;
            }
            if (!IsValidBolagsman())
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Takes one role of officialTypeEnum from the list as the anchor and compares it with
        /// every other entry. Any entry whose date range shares at least one instant with the
        /// anchor's, end points included, is a clash. Returns true only when no such entry exists.
        /// Only pairs that include the anchor are tested, so an overlap between two other roles in
        /// the list is left to the rule anchored on one of their types.
        /// </summary>
        private bool IsChangeAllowed(List<RoleItemData> roleItemDataList, OfficialTypeEnum officialTypeEnum)
        {
            // The anchor is looked for only in the list passed in, so the checked type has to be
            // among the list's types for anything to be compared. When several roles share the
            // type, the first in list order is the anchor and the rest are only candidates.
            var roleToBeChecked = roleItemDataList.Where(x => x.TypeId == (int) officialTypeEnum).FirstOrDefault();
            // No role of the checked type means nothing can clash with it.
            if (roleToBeChecked == null)
            {
                return true;
            }
            var result = true;
            // RoleItemData has already turned missing dates into DateTime.MinValue and
            // DateTime.MaxValue, so an open-ended anchor reaches every candidate on that side.
            var searchStartDate = roleToBeChecked.FromDate;
            var searchEndDate = roleToBeChecked.ToDate;

            // First of four overlap tests: candidates lying wholly inside the anchor's range.
            // Example: with an anchor from day 10 to day 20, a candidate from day 12 to day 15
            // matches. The Id test keeps the anchor from clashing with itself, including a second
            // copy of it in the list.
            var itemInBetween = roleItemDataList.Where(x =>
                    x.FromDate >= searchStartDate &&
                    x.ToDate <= searchEndDate &&
                    !(x.Id == roleToBeChecked.Id)).ToList();

            // A match makes the result false even when the pair was already recorded by an earlier
            // test or rule; ClashLisContains only prevents a second entry.
            if (itemInBetween.Any())
            {
                foreach (var roleItemData in itemInBetween)
                {
                    // The same pair can be matched by several of the four tests, by other rules,
                    // or twice when a type is listed twice; this check keeps one entry per pair.
                    if (!ClashLisContains(roleToBeChecked, roleItemData))
                    {
                        AllDateClashes.Add(new DateClashItemData(roleToBeChecked, roleItemData));
                    }    
                }
                result = false;
            }

            // Second test: candidates that cover the anchor's end, starting on or before it and
            // ending on or after it. Example: with an anchor from day 10 to 20, a candidate from
            // day 20 to 30 matches. Because both comparisons are inclusive, a role starting on the
            // day the other ends still counts as a clash.
            var itemInToDateBetween = roleItemDataList.Where(x =>
                x.FromDate <= searchEndDate &&
                x.ToDate >= searchEndDate &&
                !(x.Id == roleToBeChecked.Id)).ToList();

            if (itemInToDateBetween.Any())
            {
                foreach (var roleItemData in itemInToDateBetween)
                {
                    if (!ClashLisContains(roleToBeChecked, roleItemData))
                    {
                        AllDateClashes.Add(new DateClashItemData(roleToBeChecked, roleItemData));
                    }
                }
                result = false;
            }

            // Third test, the mirror of the second: candidates covering the anchor's start.
            // Example: with an anchor from day 10 to 20, a candidate from day 1 to 10 matches.
            var itemInFromDateBetween = roleItemDataList.Where(x =>
                x.FromDate <= searchStartDate &&
                x.ToDate >= searchStartDate &&
                !(x.Id == roleToBeChecked.Id)).ToList();

            if (itemInFromDateBetween.Any())
            {
                foreach (var roleItemData in itemInFromDateBetween)
                {
                    if (!ClashLisContains(roleToBeChecked, roleItemData))
                    {
                        AllDateClashes.Add(new DateClashItemData(roleToBeChecked, roleItemData));
                    }
                }
                result = false;
            }

            // Fourth test: candidates spanning the whole anchor range, such as day 1 to 30 against
            // day 10 to 20. Such a candidate also passes the second and third tests. Taken
            // together, the four tests catch every candidate that meets the anchor's range. Day 21
            // to 30 against day 10 to 20 fails all four.
            var itemOut = roleItemDataList.Where(x =>
                x.FromDate <= searchStartDate &&
                x.ToDate >= searchEndDate &&
                !(x.Id == roleToBeChecked.Id)).ToList();
            if (itemOut.Any())
            {
                foreach (var roleItemData in itemOut)
                {
                    if (!ClashLisContains(roleToBeChecked, roleItemData))
                    {
                        AllDateClashes.Add(new DateClashItemData(roleToBeChecked, roleItemData));
                    }
                }
                result = false;
            }

            // False if any of the four tests matched, true otherwise.
            return result;
        }

        /// <summary>
        /// Treats a pair as unordered by testing both orders of the Ids, so (A,B) and (B,A) count
        /// as the same clash. Matching is by Id, not by object, so two RoleItemData instances with
        /// the same Id count as one role. Returns true when the pair is already in AllDateClashes.
        /// </summary>
        private bool ClashLisContains(RoleItemData firstItem, RoleItemData secondItem)
        {
            var clash =
                AllDateClashes.Where(
                    x =>
                    (x.FirstItem.Id == firstItem.Id && x.SecondItem.Id == secondItem.Id) ||
                    (x.FirstItem.Id == secondItem.Id && x.SecondItem.Id == firstItem.Id)).FirstOrDefault();
            if (clash == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rule for SE_BolagsmanDelagare. It may not overlap the six revisor types, SE_Ordförande,
        /// SE_ViceOrdförande, SE_Ledamot, SE_Suppleant, SE_Arbetstagarrepresentant, SE_VD,
        /// SE_ViceVD, SE_ExternFirmatecknare, SE_Likvidator, SE_Kommanditdelägare, SE_Komplementär
        /// or another SE_BolagsmanDelagare. SE_Firmatecknare, SE_NextOfKin and SE_ShareHolder are
        /// not listed, so roles of those types may overlap it.
        /// </summary>
        private bool IsValidBolagsman()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ledamot);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            // A type listed twice has its roles added twice. The Id test in IsChangeAllowed and
            // ClashLisContains keep that from changing the result or the clash list.
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);



            var roleItemDatalist = new List<RoleItemData>();
            // The list holds every role of the listed types, the anchor type included, grouped in
            // the order the types were added.
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            // Anchored on SE_BolagsmanDelagare; the other listed types serve only as candidates.
            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_BolagsmanDelagare);

            return result;
        }

        /// <summary>
        /// Same forbidden list as the SE_BolagsmanDelagare rule, anchored on SE_Komplementär. An
        /// overlapping SE_Komplementär and SE_BolagsmanDelagare pair is therefore found from either
        /// anchor and stored once.
        /// </summary>
        private bool IsValidKomplementar()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ledamot);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);



            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_Komplementär);

            return result;
        }

        /// <summary>
        /// Same forbidden list again, anchored on SE_Kommanditdelägare.
        /// </summary>
        private bool IsValidKommanditDelagare()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ledamot);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);



            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_Kommanditdelägare);

            return result;
        }

        /// <summary>
        /// Same types as the three rules above, with SE_BolagsmanDelagare listed once. A
        /// SE_Likvidator role may overlap SE_Firmatecknare, SE_NextOfKin or SE_ShareHolder roles,
        /// but no listed type, another SE_Likvidator included.
        /// </summary>
        private bool IsValidLikvidator()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ledamot);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);



            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_Likvidator);

            return result;
        }

        /// <summary>
        /// Short list: the six revisor types, SE_BolagsmanDelagare, SE_Kommanditdelägare,
        /// SE_Komplementär and SE_ShareHolder itself. A SE_ShareHolder role may overlap any type
        /// not listed, such as SE_Ledamot or SE_VD.
        /// </summary>
        private bool IsValidShareHolder()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ShareHolder);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            // The share-holder rule tests the AB Delägare (shareholder) type.
            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_ShareHolder);

            return result;
        }

        /// <summary>
        /// Checks SE_NextOfKin only against the six revisor types and other SE_NextOfKin roles. The
        /// revisor rules also list SE_NextOfKin, so such a pair can be found from both sides and is
        /// stored once.
        /// </summary>
        private bool IsValidNextOfKin()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_NextOfKin);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_NextOfKin);

            return result;
        }

        /// <summary>
        /// SE_VD is listed, so SE_VD and SE_ViceVD may not overlap. SE_Ordförande,
        /// SE_ViceOrdförande, SE_Ledamot, SE_Suppleant, SE_Firmatecknare, SE_NextOfKin and
        /// SE_ShareHolder are not listed and may overlap a SE_ViceVD role.
        /// </summary>
        private bool IsValidViceVD()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_ViceVD);

            return result;
        }

        /// <summary>
        /// Same base list as the SE_ViceVD rule, anchored on SE_VD. The one difference is that
        /// SE_Ordförande is added when ParentOfficial.IsPublicLimitedLiablilityCompany is true.
        /// </summary>
        private bool IsValidVD()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);


            // Mirrors the condition in IsValidOrdforande, so the SE_VD and SE_Ordförande pair is
            // checked from both anchors. With the flag false, the two may overlap.
            if (ParentOfficial.IsPublicLimitedLiablilityCompany)
            {
                forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            }

            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_VD);

            return result;
        }

        /// <summary>
        /// The widest list: every type named in this file except SE_NextOfKin and SE_ShareHolder,
        /// SE_Firmatecknare included.
        /// </summary>
        private bool IsValidExternFirmatecknare()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ledamot);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Firmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_ExternFirmatecknare);

            return result;
        }

        /// <summary>
        /// SE_Firmatecknare clashes only with the six revisor types, another SE_Firmatecknare and
        /// SE_ExternFirmatecknare. Roles of any other type may overlap it.
        /// </summary>
        private bool IsValidFirmatecknare()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Firmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);


            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_Firmatecknare);

            return result;
        }

        /// <summary>
        /// Has no forbidden types and returns true, so it never makes ValidateRules fail.
        /// </summary>
        private bool IsValidDelgivningsmottagare()
        {
            return true;
        }

        /// <summary>
        /// Shares its list with the five revisor rules below: every type named in this file except
        /// SE_Firmatecknare and SE_ShareHolder. Those two rules list all six revisor types
        /// themselves, so such overlaps can still be found from their anchors. Only the anchor
        /// differs among these six methods.
        /// </summary>
        private bool IsValidLekmannarevisorSuppleant()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ledamot);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_NextOfKin);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_LekmannarevisorSuppleant);

            return result;
        }

        /// <summary>
        /// Revisor rule anchored on SE_Lekmannarevisor, with the same list as
        /// IsValidLekmannarevisorSuppleant.
        /// </summary>
        private bool IsValidLekmannarevisor()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ledamot);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_NextOfKin);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_Lekmannarevisor);

            return result;
        }

        /// <summary>
        /// Revisor rule anchored on SE_Revisionsbolag, with the same list.
        /// </summary>
        private bool IsValidRevisionsbolag()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ledamot);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_NextOfKin);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_Revisionsbolag);

            return result;
        }

        /// <summary>
        /// Revisor rule anchored on SE_RevisorSuppleant, with the same list.
        /// </summary>
        private bool IsValidRevisorSuppleant()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ledamot);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_NextOfKin);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_RevisorSuppleant);

            return result;
        }

        /// <summary>
        /// Revisor rule anchored on SE_Huvudrevisor, with the same list.
        /// </summary>
        private bool IsValidMainRevisor()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ledamot);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_NextOfKin);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_Huvudrevisor);

            return result;
        }

        /// <summary>
        /// Revisor rule anchored on SE_Revisor, with the same list. Because all six revisor types
        /// are listed, two revisor roles of any of these types clash when their dates meet.
        /// </summary>
        private bool IsValidRevisor()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ledamot);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Arbetstagarrepresentant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_NextOfKin);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_Revisor);

            return result;
        }

        /// <summary>
        /// Lists the six revisor types, SE_ExternFirmatecknare, SE_VD, SE_ViceVD, SE_Likvidator,
        /// SE_BolagsmanDelagare, SE_Kommanditdelägare and SE_Komplementär. The board types
        /// SE_Ordförande, SE_ViceOrdförande, SE_Ledamot and SE_Suppleant are not among them.
        /// </summary>
        private bool IsValidArbetstagarrepresentant()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceVD);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);


            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_Arbetstagarrepresentant);

            return result;
        }

        /// <summary>
        /// Lists SE_Ordförande, SE_ViceOrdförande, SE_Ledamot and SE_Suppleant along with the
        /// revisor types, SE_ExternFirmatecknare, SE_Likvidator, SE_BolagsmanDelagare,
        /// SE_Kommanditdelägare and SE_Komplementär. SE_VD, SE_ViceVD and
        /// SE_Arbetstagarrepresentant may overlap it.
        /// </summary>
        private bool IsValidSuppleant()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ledamot);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_Suppleant);

            return result;
        }

        /// <summary>
        /// Lists SE_Suppleant, the six revisor types, SE_ExternFirmatecknare, SE_Likvidator,
        /// SE_BolagsmanDelagare, SE_Kommanditdelägare and SE_Komplementär. SE_Ordförande,
        /// SE_ViceOrdförande, SE_VD and SE_ViceVD are not listed.
        /// </summary>
        private bool IsValidLedamot()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_Ledamot);

            return result;
        }

        /// <summary>
        /// Same list as IsValidOrdforande without its conditional SE_VD entry. SE_Ordförande and
        /// SE_ViceOrdförande therefore clash with each other from either anchor.
        /// </summary>
        private bool IsValidViceOrdforande()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_ViceOrdförande);

            return result;
        }

        /// <summary>
        /// Runs first in ValidateRules, so it is the first code to read ParentOfficial.
        /// </summary>
        private bool IsValidOrdforande()
        {
            var forbiddenTypes = new List<int>();
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Ordförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ViceOrdförande);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Suppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_RevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Huvudrevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Revisionsbolag);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Lekmannarevisor);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_LekmannarevisorSuppleant);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_ExternFirmatecknare);


            // SE_VD is forbidden only when ParentOfficial.IsPublicLimitedLiablilityCompany is
            // true. The VD rule adds SE_Ordförande under the same condition.
            if (ParentOfficial.IsPublicLimitedLiablilityCompany)
            {
                forbiddenTypes.Add((int)OfficialTypeEnum.SE_VD);
            }

            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Likvidator);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_BolagsmanDelagare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Kommanditdelägare);
            forbiddenTypes.Add((int)OfficialTypeEnum.SE_Komplementär);

            var roleItemDatalist = new List<RoleItemData>();
            AddToRoleItemList(forbiddenTypes, roleItemDatalist);

            var result = IsChangeAllowed(roleItemDatalist, OfficialTypeEnum.SE_Ordförande);

            return result;



        }

        /// <summary>
        /// Returns true for any argument.
        /// </summary>
        private bool IsValidKontaktperson(OfficialTypeEnum officialTypeEnum)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any argument.
        /// </summary>
        private bool IsValidOther(OfficialTypeEnum other)
        {
            return true;
        }

        /// <summary>
        /// Appends to the caller's list, grouped by type in forbiddenTypes order and, within a
        /// type, in AllRolesForOfficial order. That order decides which role IsChangeAllowed takes
        /// as the anchor when several share its type. A type with no roles adds nothing.
        /// </summary>
        private void AddToRoleItemList(List<int> forbiddenTypes, List<RoleItemData> roleItemDatalist)
        {
            foreach (var type in forbiddenTypes)
            {
                // Compares TypeId against the int value of each enum entry, so role type ids must
                // use the same numbering as OfficialTypeEnum.
                var forbiddenTypeRoleList =
                    AllRolesForOfficial.Where(x => x.TypeId == type).ToList();


                if (forbiddenTypeRoleList.Any())
                {
                    roleItemDatalist.AddRange(forbiddenTypeRoleList);
                }
            }
        }
    }

    /// <summary>
    /// One clashing pair of roles. The constructor stores the lower Id first, so the same two roles
    /// give the same FirstItem and SecondItem whichever one was the anchor.
    /// </summary>
    public class DateClashItemData
    {
        public DateClashItemData(RoleItemData firstItem, RoleItemData secondItem)
        {
            // Equal Ids take the else branch, which stores the arguments swapped.
            if (firstItem.Id < secondItem.Id)
            {
                FirstItem = firstItem;
                SecondItem = secondItem;
            }
            else
            {
                FirstItem = secondItem;
                SecondItem = firstItem;
            }
        }

        /// <summary>
        /// Set only by the constructor, which keeps the Id ordering fixed for the life of the
        /// object.
        /// </summary>
        public RoleItemData FirstItem { get; private set; }
        public RoleItemData SecondItem { get; private set; }

        /// <summary>
        /// Builds the two-line text shown for a clash, one line per role.
        /// </summary>
        public override string ToString()
        {

            // The two resource strings are joined with a newline into one format string before
            // formatting. Its placeholders are therefore numbered across both halves against six
            // values: the first role's type name, start and end, then the second role's.
            return string.Format(ResourcesBureauBase.Startdate_Enddate_012_Lower_Case + Environment.NewLine + ResourcesBureauBase.Startdate_Enddate_345,
                GetTypeName(FirstItem.TypeId),
                FixDate(FirstItem.FromDate),
                FixDate(FirstItem.ToDate),
                GetTypeName(SecondItem.TypeId),
                FixDate(SecondItem.FromDate),
                FixDate(SecondItem.ToDate)
                );
        }

        /// <summary>
        /// RoleItemData stores a missing start as DateTime.MinValue and a missing end as
        /// DateTime.MaxValue, so both show as Not_Specified instead of an extreme date.
        /// </summary>
        private string FixDate(DateTime dateTime)
        {
            if (dateTime.Date == DateTime.MinValue.Date)
            {
                return ResourcesBureauBase.Not_Specified;
            }

            // Comparing by Date lets any time of day on that last day match too.
            if (dateTime.Date == DateTime.MaxValue.Date)
            {
                return ResourcesBureauBase.Not_Specified;
            }

            // Uses the current culture's short date pattern.
            return dateTime.ToShortDateString();
        }

        /// <summary>
        /// Reads the static cache, so an engine must have loaded it first. First throws when no
        /// cached type has this Id.
        /// </summary>
        private string GetTypeName(int clientOfficialType)
        {
            return
                OfficialTypeRuleEngine.OfficialTypeCache.Where(x => x.Id == clientOfficialType).First().Name;
        }
    }

    /// <summary>
    /// One of the official's roles. The constructor makes its dates non-null and builds its display
    /// strings once.
    /// </summary>
    public class RoleItemData
    {
        /// <summary>
        /// Copies Id, OfficialTypeFk and both dates from the ClientOfficial; nothing else from it
        /// is kept.
        /// </summary>
        public RoleItemData(ClientOfficial clientOfficial)
            : this(clientOfficial.Id, clientOfficial.OfficialTypeFk, clientOfficial.FromDate, clientOfficial.ToDate)
        {
        }

        /// <summary>
        /// Fills Id and TypeId first because GetTypeName and ToString below read them.
        /// </summary>
        public RoleItemData(int id, 
            int typeId, 
            DateTime? fromDate, 
            DateTime? toDate)
        {
            Id = id;
            TypeId = typeId;
            // Requires OfficialTypeCache to be loaded, and throws if typeId is not in it.
            TypeName = GetTypeName(typeId);

            if (fromDate.HasValue)
            {
                FromDate = fromDate.Value;
            }
            else
            {
                // A missing start becomes the earliest possible date, so in IsChangeAllowed the
                // role counts as having begun before any other.
                FromDate = DateTime.MinValue;
            }

            // FixDate turns DateTime.MinValue back into Not_Specified for display.
            FromDateString = FixDate(FromDate);

            if (toDate.HasValue)
            {
                ToDate = toDate.Value;
            }
            else
            {
                // A missing end becomes DateTime.MaxValue, so in the overlap tests the role runs
                // on without limit. Example: a role with neither date clashes with every role of a
                // forbidden type for the same official.
                ToDate = DateTime.MaxValue;
            }
            ToDateString = FixDate(ToDate);


            // ClashData, TypeName and both date strings are computed once here. Setting Id or
            // TypeId later through their public setters does not refresh them.
            ClashData = ToString();
        }

        /// <summary>
        /// Single-role text with type name, start and end; missing dates show as Not_Specified.
        /// </summary>
        public override string ToString()
        {
            return string.Format(ResourcesBureauBase.Startdate_Enddate_012, GetTypeName(TypeId), FixDate(FromDate),
                FixDate(ToDate.Date));
        }

        /// <summary>
        /// Same conversion as DateClashItemData.FixDate, so one role reads the same in both texts.
        /// </summary>
        private string FixDate(DateTime dateTime)
        {
            if (dateTime.Date == DateTime.MinValue.Date)
            {
                return ResourcesBureauBase.Not_Specified;
            }

            if (dateTime.Date == DateTime.MaxValue.Date)
            {
                return ResourcesBureauBase.Not_Specified;
            }

            return dateTime.ToShortDateString();
        }

        /// <summary>
        /// Same cache lookup as DateClashItemData.GetTypeName, with the same need for a loaded
        /// cache and a known Id.
        /// </summary>
        private string GetTypeName(int clientOfficialType)
        {
            return
                OfficialTypeRuleEngine.OfficialTypeCache.Where(x => x.Id == clientOfficialType).First().Name;
        }


        /// <summary>
        /// Compared against other roles' Ids to keep a role from clashing with itself and to detect
        /// pairs that are already recorded.
        /// </summary>
        public int Id { get; set; }
        public int TypeId { get; set; }
        /// <summary>
        /// Never missing: the constructor substitutes DateTime.MinValue, and ToDate likewise gets
        /// DateTime.MaxValue.
        /// </summary>
        public DateTime FromDate { get; private set; }
        public string FromDateString { get; private set; }
        public DateTime ToDate { get; private set; }
        public string ToDateString { get; private set; }

        public string TypeName { get; private set; }
        public string ClashData { get; private set; }
    }
}
