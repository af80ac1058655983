/*
 * Checks whether a chosen person may be appointed as a given kind of official for one selected
 * client, and if so records the appointment. The constructor builds a cached map from each person
 * type to the official types allowed for it, using a country-specific display rule. Do then uses
 * that map for each client. It marks the client's view model as ignored, pending, succeeded or
 * failed. A test run goes through every check but writes nothing to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewRole.Model.Tasks.Impl
{
    public class AddNewRoleTask : IAddNewRoleTask
    {
        readonly ISetupConfigurator configurator;
        /// <summary>
        /// Each entry is a person type Id paired with the official type Ids allowed for it. Person
        /// types with no allowed official types are left out.
        /// </summary>
        readonly KeyValuePair<int, int[]>[] allRules;
        readonly OfficialType[] allOfficialTypes;

        public AddNewRoleTask(ISetupConfigurator setupConfigurator)
        {
            this.configurator = setupConfigurator;

            // Determine which way OfficialType.Name should be translated in a select control.
            IOfficialTypeDisplay typeChecker;
            // Picks the Swedish or Norwegian rule from the current thread culture. Any other
            // culture falls back to the Danish rule.
            if (ThreadCurrentCulturesHelper.IsSweden) typeChecker = this.configurator.Resolve<ISE_OfficialTypeDisplay>();
            else
            {
                if (ThreadCurrentCulturesHelper.IsNorway) typeChecker = this.configurator.Resolve<INO_OfficialTypeDisplay>();
                else typeChecker = this.configurator.Resolve<IDK_OfficialTypeDisplay>();
            }

            // Parse through all this once and just cache the result so we do not have to do this anymore.
            Func<int, KeyValuePair<int, int[]>> s = (int x) => new KeyValuePair<int, int[]>(x,
                    allOfficialTypes.Where(y => typeChecker.SetControlVisibility(x, y)).Select(y => y.Id).ToArray());

            using (var db = this.configurator.Resolve<IBureauDbContext>())
            {
                // Must run before the next line: the lambda s reads allOfficialTypes only when it
                // is invoked, and a null field there would throw.
                this.allOfficialTypes = db.OfficialTypes.ToArray();
                // The Ids are loaded with ToArray first, so s runs in memory rather than in the
                // database query. For example, if type 3 allows official types 1 and 2, the entry
                // is (3, [1, 2]); if it allows none, it is dropped.
                this.allRules = db.PersonTypes.Select(x => x.Id).ToArray().Select(s).Where(x => x.Value.Any()).ToArray();
            }
        }

        /// <summary>
        /// The outcome is reported only through the Tag methods on selectedClientVM. Every path
        /// ends in exactly one of ignored, succeeded or failed.
        /// </summary>
        public void Do(ISelectedClientVM selectedClientVM, int officialPersonId,
            OfficialType officialType, DateTime fromDate, bool isTestRun)
        {
            if (!selectedClientVM.IsSelectedB.Value)
            {
                selectedClientVM.TagAsIgnored();
                return;
            }

            // Set state to pending.
            selectedClientVM.TagAsPending();

            // Stays as the fallback message when the client or the official person is not found in
            // the database.
            string feedback = ResourcesClientModule.Unknown_Error;
            // A person cannot be appointed as an official of themselves.
            if (selectedClientVM.ClientIdB.Value == officialPersonId)
                feedback = ResourcesClientModule.Unable_To_Appoint_Official_Recursively;
            else
            {
                // Retrieve necessary entities.
                try
                {
                    using (var db = this.configurator.Resolve<IBureauDbContext>())
                    {
                        // A duplicate is matched on client, official and official type together.
                        // The same person may still hold a different official type for the same
                        // client.
                        if (db.ClientOfficials.Any(
                            x => x.OfficialParentFk == selectedClientVM.ClientIdB.Value &&
                                x.OfficialFk == officialPersonId && x.OfficialTypeFk == officialType.Id))
                            feedback = ResourcesClientModule.This_Relation_Already_Exists;
                        else
                        {
                            var client = db.People.FirstOrDefault(x => x.Id == selectedClientVM.ClientIdB.Value);
                            var official = db.People.FirstOrDefault(x => x.Id == officialPersonId);
                            if (client != null && official != null)
                            {
                                // A person type missing from allRules, or present without this
                                // official type, falls through to the person-type failure message
                                // below.
                                if (allRules.Any(x => x.Key == client.PersonTypeFk))
                                {
                                    if (allRules.First(x => x.Key == client.PersonTypeFk).Value.Contains(officialType.Id))
                                    {
                                        // The key is present, and so is the designated officialType.

                                        if (!isTestRun)
                                        {
                                            // Success, create relation.
                                            db.ClientOfficials.Add(new ClientOfficial
                                            {
                                                OfficialFk = official.Id,
                                                OfficialParentFk = client.Id,
                                                OfficialTypeFk = officialType.Id,
                                                FromDate = fromDate,
                                                IsSelected = true
                                            });

                                            // Besides adding the link row, the official person is
                                            // flagged as an active official. Both changes are
                                            // saved together.
                                            official.IsOfficial = true;
                                            official.IsActiveOfficial = true;
                                            db.SaveChanges();
                                        }

                                        // Reached on test runs as well, so a dry run reports
                                        // success when the appointment would be allowed.
                                        selectedClientVM.TagAsSucceeded();
                                        return;
                                    }
                                }

                                // The message names the official type and the client's person type
                                // that were refused.
                                feedback = string.Format(ResourcesClientModule.Unable_To_Create_Role_For_Person_Type,
                                    officialType.Name, client.PersonType.Name);
                            }
                        }
                    }
                }
                catch (Exception e) { feedback = e.Message; }
            }

            // Also reached after a caught exception, in which case the exception message becomes
            // the failure text.
            selectedClientVM.TagAsFailed(feedback);
        }
    }
}
