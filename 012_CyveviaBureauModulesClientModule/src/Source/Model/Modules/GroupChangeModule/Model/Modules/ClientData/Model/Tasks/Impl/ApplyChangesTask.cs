/*
 * Applies the group-change editors to one selected client and records the outcome on that client's
 * view model. Do loads the person through a client data facade and lets each editor change it and
 * contribute a message. It then asks the integration facade whether the update is allowed, saves,
 * and on a real run returns an update record carrying the person's guid. The view model is tagged
 * pending first and ends as failed, ignored or succeeded. Any exception is caught and reported as
 * a failure.
 */
using Cyvevia.Base.Entities;
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Base.Modules.GuidModule.Services;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Integration.Common.Entities;
using Cyvevia.Bureau.Integration.Common.Helpers;
using Cyvevia.Bureau.Integration.Data.DataFacades;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Tasks.Impl {
    internal class ApplyChangesTask : IApplyChangesTask {
        private readonly IUnityContainer container;
        private readonly ILoadEntityService loadEntityService;

        public ApplyChangesTask(IUnityContainer container) {
            this.container = container;
            // The load service is resolved once here and reused by every Do call.
            loadEntityService = container.Resolve<ILoadEntityService>();
        }

        public void Do(
            ISelectedClientVM clientVM, 
            IEnumerable<IEditorVM> editors, 
            bool isTestRun,
            out List<IntegrationCheckingResultEntity> guids) {

            // guids is assigned before anything can throw, so callers always get a list. It stays
            // empty unless a non-test run gets past the save.
            guids = new List<IntegrationCheckingResultEntity>();
            try {
                clientVM.TagAsPending();

                var sb = new StringBuilder();
                using (var df = container.Resolve<IClientDataFacade>()) {
                    // ClientIdB.Value must hold an id. A person that cannot be found ends the run
                    // as failed, with nothing saved.
                    var person = df.GetPersonById(clientVM.ClientIdB.Value);

                    if (person == null) {
                        clientVM.TagAsFailed(ResourcesClientModule.Item_Not_Found_In_Database);
                        return;
                    }

                    var isIgnored = false;
                    // Non-empty editor messages are joined in editor order with line breaks
                    // between them. For example, messages "A", empty and "B" become "A", a
                    // newline, then "B".
                    foreach(IEditorVM editor in editors) {
                        var result = editor.Decorate(person, isTestRun);

                        if (!string.IsNullOrEmpty(result)) {
                            if (sb.Length > 0) {
                                sb.AppendLine();
                            }                            

                            sb.Append(result);
                        }

                        // A single editor whose year-bound field update was ignored is enough to
                        // tag the whole client as ignored at the end. The save still runs first.
                        isIgnored = isIgnored || IsCustomFieldEditorUpdateIgnored(editor);
                    }

                    Cyvevia.Bureau.Data.Entities.Impl.Person peronCopy = null;
                    var integrationDataFacade = container.Resolve<IIntegrationDataFacade>();

                    if (person != null) {
                        List<IntegrationCheckingEntity> checkingResults;
                        // A rejected check returns before saving, so none of the editors' changes
                        // are written. The failure text is built from the checking results.
                        if (!integrationDataFacade.CanCreateOrUpdateClient(person, out checkingResults)) {
                            clientVM.TagAsFailed(ResultMessageHelper.GetIntegrationCheckingResult(checkingResults));
                            return;
                        }

                        // An allowed update on a non-test run that returns any results still
                        // adjusts the flags. A
                        // tracked, inactive client becomes untracked, and an untracked, active
                        // client becomes inactive. Clients that are tracked and active, or
                        // untracked and inactive, stay as they are.
                        if (!isTestRun && checkingResults.Any()) {
                            if (person.IsTimeTracked && !person.IsActiveClient) {
                                person.IsTimeTracked = false;
                            }

                            if (!person.IsTimeTracked && person.IsActiveClient) {
                                person.IsActiveClient = false;
                            }
                        }

                        // The copy is loaded after the flag adjustments and before the save, and
                        // it becomes the Entity of the returned update record.
                        peronCopy = loadEntityService.LoadPersonForIntegration(person.Id);
                    }
                                        
                    // Save also runs on a test run. The editors here leave the person unchanged
                    // then, and the flag adjustments above are skipped.
                    df.Context.DetectChanges();
                    df.Save();

                    // Only non-test runs report the person, as an Update of a Person entity
                    // carrying the guid the guid service returns for its id.
                    if (!isTestRun && person != null) {
                        var guidService = container.Resolve<IEntityGuidService>();
                        guids.Add(new IntegrationCheckingResultEntity {
                            EntityType = GuidEntity.Person,
                            ActionType = IntegrationActionEnum.Update,
                            Guid = guidService.Get(GuidEntity.Person, person.Id),
                            Entity = peronCopy
                        });
                    }

                    // Ignored takes precedence over success, and the joined editor messages are
                    // dropped in this case.
                    if (isIgnored) {
                        clientVM.TagAsIgnored();
                        return;
                    }
                }

                // An empty message builder is passed on as null rather than as an empty string.
                clientVM.TagAsSucceeded(sb.Length > 0 ? sb.ToString() : null);
            } catch(Exception ex) {

                // Only the innermost exception's message is reported, prefixed by the generic
                // error text.
                while(ex.InnerException != null) { ex = ex.InnerException; }

                clientVM.TagAsFailed(string.Format("{0} {1}", ResourcesClientModule.Error_Message, ex.Message));
            }
        }

        /// <summary>
        /// True only for custom-field editors that flag their year-bound field update as ignored.
        /// No other editor type ever counts.
        /// </summary>
        private bool IsCustomFieldEditorUpdateIgnored(IEditorVM editorVm) {
            var customFieldEditor = editorVm as ICustomFieldEditorVM;
            return customFieldEditor != null && customFieldEditor.YearBoundFieldUpdateIgnored;
        }
    }
}
