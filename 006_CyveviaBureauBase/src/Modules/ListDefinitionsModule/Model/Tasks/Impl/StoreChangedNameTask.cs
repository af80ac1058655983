/*
 * Writes a list view's edited name from its tree item back to the database, using a database
 * context resolved from the Unity container for each call and saving only when the stored name
 * really differs.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Data.Contexts;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    internal class StoreChangedNameTask : IStoreChangedNameTask
    {
        private readonly IUnityContainer container;

        public StoreChangedNameTask(IUnityContainer container)
        {
            this.container = container;
        }

        public void Do(IListViewTreeItemVM itemVM)
        {
            // Nothing is stored while the item is still in edit mode.
            if (itemVM.IsInEditModeB.Value)
            {
                return;
            }

            using (var db = container.Resolve<IBureauDbContext>())
            {
                // Single throws unless exactly one row has this Id.
                var listView = db.ListViews.Single(x => x.Id == itemVM.Id);
                var newName = itemVM.NameB.Value;
                if (listView.Name != newName)
                {
                    listView.Name = newName;
                    db.SaveChanges();
                }
            }
        }
    }
}
