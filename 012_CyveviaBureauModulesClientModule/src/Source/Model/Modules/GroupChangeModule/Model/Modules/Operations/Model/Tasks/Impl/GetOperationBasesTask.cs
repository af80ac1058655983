/*
 * Loads active client operation types from the database, either as plain entities or as wrappers
 * for a tree. Each call opens and disposes its own context. OperationsAndCheckpoints returns a
 * flat list in which each operation is followed by its active checkpoints. It also links those
 * same checkpoint wrappers into the operation's TreeViewChilds, so a checkpoint appears both in
 * the flat list and under its parent.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl
{
    internal class GetOperationBasesTask : IGetOperationBasesTask
    {
        private ISetupConfigurator configurator;

        public GetOperationBasesTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }


        public List<OperationType> Operations()
        {
            using (var dbContext = configurator.Resolve<IBureauDbContext>())
            {
                return dbContext.ClientOperationTypes.Where(x => x.IsActive).ToList();
            }
        }

        public List<OperationBaseTypeWrapper> OperationsAndCheckpoints(bool isGetCheckpoints = true)
        {
            var models = new List<OperationBaseTypeWrapper>();

            using (var dbContext = configurator.Resolve<IBureauDbContext>())
            {
                var operations = dbContext.ClientOperationTypes.Where(x => x.IsActive).ToList();

                foreach (var operation in operations)
                {
                    if (operation != null && operation.Name != null)
                    {
                        // An operation with any checkpoint that lacks a name, active or not, is
                        // left out entirely, together with all its checkpoints.
                        if (operation.CheckPointTypes.Any(x => x.Name == null))
                        {
                            continue;
                        }

                        var firstTreeViewItem = new OperationBaseTypeWrapper(operation);
                        models.Add(firstTreeViewItem);

                        // With checkpoints turned off, each operation is added with an empty child
                        // list.
                        if (!isGetCheckpoints) continue;

                        // Inactive checkpoints are dropped here, but the null-name check above
                        // still counted them.
                        var checkpoints = operation.CheckPointTypes.Where(x => x.IsActive).ToList();
                        foreach (var checkpoint in checkpoints)
                        {
                            var treeViewItem = new OperationBaseTypeWrapper(checkpoint);
                            models.Add(treeViewItem);

                            // Updates the tree view items 
                            firstTreeViewItem.TreeViewChilds.Add(treeViewItem);
                        }
                    }
                }
            }
            return models;
        }
    }
}
