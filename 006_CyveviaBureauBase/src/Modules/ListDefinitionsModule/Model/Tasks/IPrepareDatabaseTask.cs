/*
 * Single-method contract keyed by list view type; Do returns nothing.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks
{
    public interface IPrepareDatabaseTask
    {
        void Do(ListViewTypeEnum listViewType);
    }
}
