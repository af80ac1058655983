/*
 * Shows the list view tree in a resizable dialog and returns the id of the list the user opens, or
 * null if none is opened. Before the view is shown, the tree is refreshed, children named
 * "Exempel" are collapsed, and the requested list is selected and expanded. The tree's
 * OpenListRequested event, subscribed in the constructor, records the chosen id and the
 * active-client flag and then closes the active window, which ends the dialog.
 */
using System.Linq;
using System.Windows;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Exceptions;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl
{
    internal class ListTreeDialogVM : IListTreeDialogVM
    {
        private readonly IListViewTreeVM treeVM;
        private int? selectedListViewId;

        public ListTreeDialogVM(ISetupConfigurator configurator)
        {
            treeVM = configurator.Resolve<IListViewTreeVM>();
            IsShowActiveClientB = configurator.Create(true);

            TreeVM.OpenListRequested += (s, e) => OnOpenListRequested(e.ListId, e.ListName, e.SubType);
        }

        #region interface IListTreeDialogVM Members

        public IListViewTreeVM TreeVM => treeVM;

        public IBoundProperty<bool> IsShowActiveClientB { get; set; }

        public int? ShowAsDialog(FrameworkElement view, int? listViewIdToSelect = null)
        {
            TreeVM.Refresh();

            OpenExampleClosed(TreeVM);

            var itemToSelect = TreeVM.Select(listViewIdToSelect ?? 0);
            if (itemToSelect != null)
            {
                itemToSelect.IsExpandedB.Value = true;
            }

            // Reset on every call, so a dialog closed without opening a list returns null rather
            // than an id left from an earlier showing.
            selectedListViewId = null;

            var dialogOptions = new DialogOptions
            {
                HideOkCancelButtons = true,
                DialogTitle = ResourcesBureauBase.Lists,
                AllowResize = true,
                DialogSize = new Size(500, 400)
            };

            view.DataContext = TreeVM;
            DialogWorkspace.ShowView(view, dialogOptions).GetValueOrDefault();

            return selectedListViewId;
        }

        #endregion

        private void OpenExampleClosed(IListViewTreeVM listViewTreeVM)
        {
            var collection = listViewTreeVM.RootCollectionB.Value;
            foreach (var item in collection)
            {
                // AllChildren is searched under each root item, and every match is collapsed, not
                // only the first.
                var children =
                    item.AllChildren.Where(
                        x => x.NameB.Value == "Exempel");
                if (children.Any())
                {
                    foreach (var child in children)
                    {
                        child.IsExpandedB.Value = false;
                    }
                }
            }
        }

        private void OnOpenListRequested(int id, string name, byte? subType)
        {
            try
            {
                selectedListViewId = id;
                // True for a null subtype or any nonzero one; only a subtype of 0 turns the flag
                // off.
                IsShowActiveClientB.Value = subType != 0 || subType == null;
                CloseWindow();
            }
            catch (ListDefinitionParseException ex)
            {
                ex.ShowAsMessageBox();
            }
        }

        private static void CloseWindow()
        {
            // Picks whichever window is active when the request arrives; when none is active,
            // nothing is closed.
            var window = Application.Current.Windows.Cast<Window>().SingleOrDefault(x => x.IsActive);
            window?.Close();
        }
    }
}
