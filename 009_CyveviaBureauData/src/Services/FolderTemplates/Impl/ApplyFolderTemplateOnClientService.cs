/*
 * Builds a client's document folders from the client's folder template: each leaf template node's
 * backslash-separated path is walked segment by segment, calling CreateNewRegularFolder under the
 * node returned for the previous segment, starting at the client root node for regular folders or
 * at a fiscal-year folder for year folders. Folders that are neither system-defined nor already
 * marked as template folders are marked and saved at once. The single-year overload reads the
 * cutoff field as a previous all-years call left it, or its default year 1, which skips nothing.
 */
namespace Cyvevia.Bureau.Data.Services.FolderTemplates.Impl
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Cyvevia.Bureau.Data.Contexts;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Data.Services.DbFacades;
    using Cyvevia.Bureau.Data.Services.Documents;

    using Microsoft.Practices.Unity;

    public class ApplyFolderTemplateOnClientService : IApplyFolderTemplateOnClientService
    {
        private readonly IUnityContainer configurator;

        private readonly IDocumentFolderFacade documentFolderFacade;

        /// <summary>
        /// Cutoff shared between calls on this instance; fiscal years ending in an earlier calendar
        /// year than this get no folders.
        /// </summary>
        private DateTime currentFiscalYearMinusOne;

        public ApplyFolderTemplateOnClientService(IUnityContainer configurator)
        {
            this.configurator = configurator;
            this.documentFolderFacade = this.configurator.Resolve<IDocumentFolderFacade>();
        }

        public void ApplyRegularFolders(Person client)
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                var documentFolderFacade = this.configurator.Resolve<IDocumentFolderFacade>();
                var documentNode = documentFolderFacade.GetClientRootNode(client.Id.ToString());

                var leafNodes = this.GetLeafNodes(client, false, context);

                foreach (var node in leafNodes)
                {
                    // Empty segments from leading, trailing or doubled backslashes are skipped, so
                    // "\A\B" creates A, then B inside A.
                    var split = node.Path.Split(new[] { '\\' });

                    var attachToNode = documentNode;
                    foreach (var s in split)
                    {
                        if (!string.IsNullOrEmpty(s))
                        {
                            attachToNode = documentFolderFacade.CreateNewRegularFolder(client.Id.ToString(), attachToNode.Path, s, attachToNode, false);
                            // The node is reloaded from this context so the flag change is tracked
                            // and saved here, and the reloaded node becomes the next parent.
                            if (!attachToNode.IsSystemDefined &&
                                !attachToNode.IsFolderTemplate)
                            {
                                // Set as filter node
                                var subject = context.DocumentNodes.Where(x => x.Id == attachToNode.Id).First();
                                subject.IsFolderTemplate = true;
                                context.SaveChanges();
                                attachToNode = subject;
                            }                         
                        }
                    }
                }
            }
        }

        public void ApplyYearFolders(Person client)
        {
            var context = this.configurator.Resolve<IBureauDbContext>();

            try
            {
                var allFiscalYears = context.FiscalYears.Where(x => x.ClientFk == client.Id).ToList();
                var fiscalYearDbFacade = this.configurator.Resolve<IFiscalYearDbFacade>();
                var currentFiscalYear = fiscalYearDbFacade.GetCurrentFiscalYear(allFiscalYears);
                // Example: a current fiscal year ending 2023-12-31 gives a 2022 cutoff, so years
                // ending in 2022 or later get folders; without a current year the cutoff is one
                // year before now.
                if (currentFiscalYear == null)
                {
                    this.currentFiscalYearMinusOne = DateTime.Now.AddYears(-1);
                }
                else
                {
                    this.currentFiscalYearMinusOne = currentFiscalYear.EndDate.AddYears(-1); // Only create for the last two year
                }

                foreach (var fiscalYear in allFiscalYears)
                {
                    this.ApplyYearFolders(context, client, fiscalYear);
                }
            }
            finally 
            {
                // Disposes the context even when a lookup or folder creation throws, as the using
                // blocks do in the other overloads.
                if (context != null)
                {
                    context.Dispose();
                }
            }
        }

        public void ApplyYearFolders(Person client, FiscalYear fiscalYear)
        {
            using (var context = this.configurator.Resolve<IBureauDbContext>())
            {
                
                this.ApplyYearFolders(context, client, fiscalYear);
            }
        }

        private void ApplyYearFolders(IBureauDbContext context, Person client, FiscalYear fiscalYear)
        {
            // Only years are compared, so a fiscal year ending early in the cutoff year still
            // passes.
            if (fiscalYear.EndDate.Year < this.currentFiscalYearMinusOne.Year)
            {
                return;
            }

            var documentFolderFacade = this.configurator.Resolve<IDocumentFolderFacade>();

            DocumentNode currentEndYearNode = null;
            // The out node becomes the starting parent for every template path below; folder
            // creation itself uses the facade resolved just above.
            this.documentFolderFacade.GetFiscalYearFolderPathWithCheck(client.Id.ToString(), fiscalYear, out currentEndYearNode);

            var leafNodes = this.GetLeafNodes(client, true, context);
            foreach (var node in leafNodes)
            {
                var split = node.Path.Split(new[] { '\\' });

                var attachToNode = currentEndYearNode;
                foreach (var s in split)
                {
                    if (!string.IsNullOrEmpty(s))
                    {
                        attachToNode = documentFolderFacade.CreateNewRegularFolder(client.Id.ToString(), attachToNode.Path, s, attachToNode, false);
                        if (!attachToNode.IsSystemDefined && !attachToNode.IsFolderTemplate)
                        {
                            // Set as filter node
                            var subject = context.DocumentNodes.Where(x => x.Id == attachToNode.Id).First();
                            subject.IsFolderTemplate = true;
                            context.SaveChanges();
                            attachToNode = subject;
                        }
                    }
                }
            }
        }
      
        private IEnumerable<FolderTemplateNode> GetLeafNodes(Person client, bool isYearFolder, IBureauDbContext context)
        {
            int? subjectFolderTemplateFk = client.FolderTemplateFk;
            // Falls back to the stored person row when the passed client has a positive id but no
            // template id set.
            if (client.Id > 0 && !subjectFolderTemplateFk.HasValue)
            {
                var person = context.People.FirstOrDefault(x => x.Id == client.Id);
                if (person != null)
                {
                    subjectFolderTemplateFk = person.FolderTemplateFk;
                }
            }

            var folderTemplateNodes = context.FolderTemplateNodes.Where(x => x.FolderTemplateFk == subjectFolderTemplateFk && x.IsYearFolder == isYearFolder).ToList();
            // The group join pairs each node with its children in the same filtered list, and only
            // nodes with no children are kept; the query is deferred and re-runs over that list
            // each time it is enumerated.
            var leafNodes = from t1 in folderTemplateNodes
                            join t2 in folderTemplateNodes on t1.Id equals t2.ParentNodeFk
                            into g
                            where !g.Any()
                            select t1;

            return leafNodes;
        }
    }
}
