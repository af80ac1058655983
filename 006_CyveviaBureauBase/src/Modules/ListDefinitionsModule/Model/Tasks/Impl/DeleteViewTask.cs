/*
 * Removes a tree item and everything under it from the database and from the tree, once the user
 * says yes. The ids of the item and its AllChildren are gathered, and their last-run records and
 * then the views themselves are removed in one SaveChanges. Only after that is the item taken out
 * of its parent's Children. A no answer leaves both the database and the tree as they were and
 * returns false.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Contexts;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    /// <summary>
    /// Deletes a list definition (a folder with everything below it) after the user confirms, and
    /// takes the item out of its parent in the tree.
    /// </summary>
    internal class DeleteViewTask : IDeleteViewTask
    {
        private readonly IUnityContainer container;

        public DeleteViewTask(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// Returns true only when the delete went through.
        /// </summary>
        public bool Do(IListViewTreeItemVM itemVM, IListViewTreeVM treeVM)
        {
            if (!AskUserToVerify(itemVM))
            {
                return false;
            }

            // Example: a folder with id 5 holding views 7 and 8 gives the ids 5, 7 and 8, so one
            // query per table covers the whole branch.
            var ids = new List<int> { itemVM.Id };
            ids.AddRange(itemVM.AllChildren.Select(x => x.Id));
            using (var db = container.Resolve<IBureauDbContext>())
            {
                // The run records that point at these views go with them, so none is left
                // referring to a removed view.
                foreach (var lastRun in db.LastListViewRuns.Where(x => ids.Contains(x.ListViewFk)).ToList())
                {
                    db.LastListViewRuns.Remove(lastRun);
                }
                foreach (var listView in db.ListViews.Where(x => ids.Contains(x.Id)).ToList())
                {
                    db.ListViews.Remove(listView);
                }
                db.SaveChanges();
            }

            // The tree is changed only after the save; an item with no parent is left where it is
            // in the tree.
            var parent = itemVM.Parent.Value;
            if (parent != null)
            {
                parent.Children.Value.Remove(itemVM);
            }
            return true;
        }

        /// <summary>
        /// A subclass may override this to answer without the dialog. The dialog defaults to No,
        /// and only a Yes answer gives true.
        /// </summary>
        protected virtual bool AskUserToVerify(IListViewTreeItemVM itemVM)
        {
            return DialogProvider.MessageBox.YesNo.Show(
                       string.Format(ResourcesBureauBase.Are_You_Sure_You_Want_to_Delete_The_List_X, itemVM.NameB.Value),
                       ResourcesBureauBase.Delete,
                       DialogProvider.MessageBox.YesNoDialogResult.No) == DialogProvider.MessageBox.YesNoDialogResult.Yes;
        }
    }
}
