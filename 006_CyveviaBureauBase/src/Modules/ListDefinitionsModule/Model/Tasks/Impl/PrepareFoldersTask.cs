/*
 * Implements IPrepareFoldersTask with only a parameterless constructor and no fields, properties
 * or methods of its own.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    internal class PrepareFoldersTask : IPrepareFoldersTask
    {
        public PrepareFoldersTask()
        {
        }
    }
}
