/*
 * Adds a fiscal year ending in a chosen calendar year to one client, shaping it from the client's
 * fiscal-year type. Do works out the new start and end dates, then decides from the client's
 * existing fiscal years whether the new one may be added. It is added only when the client has
 * none yet or when it borders the latest or earliest existing year. AddFY then checks the document
 * repository, creates the year, reloads operation entities for integration, saves, and builds the
 * year's document folders. Every outcome is written to the client's view model, and integration
 * results come back through guids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using log4net;
using Cyvevia.Base.Entities;
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Data.Services.FolderTemplates;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using MethodBase = System.Reflection.MethodBase;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.Model.Tasks.Impl
{
    internal class AddYearTask : IAddYearTask
    {
        /// <summary>
        /// Shared logger for this type; AddFY logs caught exceptions at debug level.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ISetupConfigurator configurator;
        private readonly IMonitoredSaveTask monitoredSaveTask;
        private readonly IDocumentFolderFacade documentFolderFacade;
        private readonly ILoadEntityService loadEntityService;
        private readonly IClientDataFacade dataFacade;
        private IApplyFolderTemplateOnClientService applyFolderTemplateOnClientService;

        public AddYearTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            monitoredSaveTask = configurator.Resolve<IMonitoredSaveTask>();
            documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
            loadEntityService = configurator.Resolve<ILoadEntityService>();
            dataFacade = configurator.Resolve<IClientDataFacade>();
            applyFolderTemplateOnClientService = configurator.Resolve<IApplyFolderTemplateOnClientService>();
        }
        

        /// <summary>
        /// Test runs run all the checks but return before AddFY, so nothing is written and guids
        /// stays empty. The order of the checks matters: the adjacency checks come before the
        /// both-sides and no-neighbour checks.
        /// </summary>
        public void Do(int year, ISelectedClientVM selectedClientVM, out List<IntegrationCheckingResultEntity> guids, bool isTestRun)
        {
            guids = new List<IntegrationCheckingResultEntity>();
            var client = dataFacade.GetClientByIdWithFiscalYear(selectedClientVM.ClientIdB.Value);
                        
            var fiscalYearType = client.FiscalYearType;
            // The end date is the last day of the type's end month in the chosen year. With year
            // 2024 and EndMonth 6, "2024-6-1" becomes July 1 minus one day, June 30 2024. The
            // start date is the next day minus twelve months, July 1 2023.
            var newEndDate = DateTime.Parse(string.Format("{0}-{1}-1", year, fiscalYearType.EndMonth)).AddMonths(1).AddDays(-1);
            var newStartDate = newEndDate.AddDays(1).AddMonths(-12);
            
            var sortedFiscalYears = client.FiscalYears.OrderByDescending(x => x.EndDate);

            // A client with no fiscal years needs no adjacency check and gets the new year at
            // once.
            if (!sortedFiscalYears.Any())
            {
                if (isTestRun)
                {
                    selectedClientVM.TagAsSucceeded();
                    return;
                }

                AddFY(dataFacade.Context, selectedClientVM, client, newStartDate, newEndDate,out guids);
                return;
            }
            
            // SingleOrDefault throws if more than one existing year ends the day before the new
            // start (or, below, starts the day after the new end).
            var existingFiscalYearEndingLastYear = client.FiscalYears.SingleOrDefault(x => x.EndDate == newStartDate.AddDays(-1));
            bool existingFiscalYearEndingLastYearExist = existingFiscalYearEndingLastYear != null;

            var existingFiscalYearEndingNextYear = client.FiscalYears.SingleOrDefault(x => x.StartDate == newEndDate.AddDays(1));
            bool existingFiscalYearEndingNextYearExist = existingFiscalYearEndingNextYear != null;

            // A year that ends just before the new one is only acceptable if it is the client's
            // latest year, so new years may only be added after the newest.
            if (existingFiscalYearEndingLastYear != null && 
                existingFiscalYearEndingLastYear != sortedFiscalYears.First())
            {
                selectedClientVM.TagAsIgnored();
                selectedClientVM.CommentB.Value = ResourcesClientModule.Already_Exits_FiscalYear_Ending_This_Year;
                return;
            }

            // The list is sorted newest first, so Last() is the earliest year; a year that starts
            // right after the new one must be the earliest, so new years may only be added before
            // it.
            if (existingFiscalYearEndingNextYear != null &&
                existingFiscalYearEndingNextYear != sortedFiscalYears.Last())
            {
                selectedClientVM.TagAsIgnored();
                selectedClientVM.CommentB.Value = ResourcesClientModule.Already_Exits_FiscalYear_Ending_This_Year;
                return;
            }

            // A new year with neighbours on both sides would fill a gap between existing years,
            // which is refused.
            if (existingFiscalYearEndingNextYearExist && existingFiscalYearEndingLastYearExist)
            {
                selectedClientVM.TagAsIgnored();
                selectedClientVM.CommentB.Value = ResourcesClientModule.Finns_rliggande_de_re_och_efter;
                return;
            }

            // The new year must touch an existing year; one separated from every existing year is
            // refused.
            if (!existingFiscalYearEndingNextYearExist && 
                !existingFiscalYearEndingLastYearExist && 
                client.FiscalYears.Any())
            {
                selectedClientVM.TagAsIgnored();
                selectedClientVM.CommentB.Value = ResourcesClientModule.No_Adjacent_Years_To_Fit_FiscalYear_Type;
                return;
            }

            if (isTestRun)
            {
                selectedClientVM.TagAsSucceeded();
                return;
            }

            AddFY(dataFacade.Context, selectedClientVM, client, newStartDate, newEndDate, out guids);
        }

        /// <summary>
        /// Any exception, including the IOException thrown here when the repository check fails, is
        /// caught below. It tags the client failed and empties guids, so the caller never gets
        /// partial results.
        /// </summary>
        private void AddFY(IBureauDbContext dbContext, ISelectedClientVM selectedClientVM,
            Person clientWithFiscalYears, DateTime newStartDate, DateTime newEndDate, out List<IntegrationCheckingResultEntity> guids)
        {
            try
            {
                if (!documentFolderFacade.CheckRepositoryIsAccessible(dbContext,
                    selectedClientVM.ClientIdB.Value.ToString()))
                {
                    throw new IOException("Repository not accessible or missing write permission.");
                }

                // Resolved fresh on every call rather than held in a field.
                var addTask = configurator.Resolve<IAddFiscalYearTask>();

                FiscalYear createdFiscalYear;
                addTask.Do(dbContext, clientWithFiscalYears, clientWithFiscalYears.FiscalYearType, newStartDate, newEndDate,out createdFiscalYear, out guids);

                
                // Operation entries are swapped for copies loaded by id through the load-entity
                // service for integration; entries of other types or with a null entity are kept
                // as they are.
                var operationGuids = guids.Where(x => x.EntityType == GuidEntity.Operation && x.Entity != null).ToList();
                operationGuids.ForEach(x =>
                {
                    var operation = x.Entity as Operation;
                    if (operation != null)
                    {
                        x.Entity = loadEntityService.LoadOperationForIntegration(operation.Id);
                    }
                });
                
                // Save runs before the folder step, so a folder failure happens after the fiscal
                // year is already saved.
                monitoredSaveTask.Do(dbContext, selectedClientVM);

                DocumentNode fiscalYearDocumentNode;
                documentFolderFacade.GetFiscalYearFolderPathWithCheck(selectedClientVM.ClientIdB.Value.ToString(),
                    createdFiscalYear, out fiscalYearDocumentNode, true, true);

                // Year folders from a folder template are applied only when this version setting
                // is on.
                if (Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl.ClientModuleVersionSettings
                    .ShowCreateClientFromTemplate)
                {
                    applyFolderTemplateOnClientService.ApplyYearFolders(clientWithFiscalYears, createdFiscalYear);
                }
                
            }
            catch (Exception e)
            {
                Log.Debug(e.Message + e.StackTrace);
                selectedClientVM.TagAsFailed(ResourcesClientModule.Unknown_Error_When_Creating_Folder_Structure);
                guids = new List<IntegrationCheckingResultEntity>();                
            }
        }
    }
}
