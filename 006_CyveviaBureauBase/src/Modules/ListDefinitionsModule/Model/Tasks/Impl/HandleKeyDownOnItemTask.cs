/*
 * Handles key presses on a list-view TreeViewItem. Ctrl+Left and Ctrl+Right collapse or expand the
 * item's descendants, F2 enters edit mode, and Delete removes the item through a DeleteViewTask
 * built in the constructor. Each of these keys is marked handled, so it stops routing even when
 * the item's flags block the action.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.DragDrop.Utilities;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl
{
    internal class HandleKeyDownOnItemTask
    {
        /// <summary>
        ///     The delete view task
        /// </summary>
        private readonly DeleteViewTask deleteViewTask;


        public HandleKeyDownOnItemTask()
        {
            // Takes its container from UnityForData.Mgr rather than receiving one.
            deleteViewTask = new DeleteViewTask(UnityForData.Mgr.GetDecoratedContainer());
        }


        /// <summary>
        ///     Handles selected item on key down events
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyEventArgs" /> instance containing the event data.</param>
        public void Do(object sender, KeyEventArgs e)
        {
            var item = GetItem(sender);
            if (item == null)
            {
                return;
            }
            // Looked up before the switch, but used only after a successful delete, to move focus
            // to the TreeViewItem ancestor.
            var parent = ((DependencyObject)sender).GetVisualAncestor<TreeViewItem>();

            switch (e.Key)
            {
            // HasFlag also matches when Shift or Alt is held along with Ctrl. Collapse sets every
            // item in AllChildren and the item itself, while the expand case leaves the item's own
            // state unchanged.
            case Key.Left when Keyboard.Modifiers.HasFlag(ModifierKeys.Control):
                SetIsExpandedTo(false, item);
                item.IsExpandedB.Value = false;
                e.Handled = true;
                break;
            case Key.Right when Keyboard.Modifiers.HasFlag(ModifierKeys.Control):
                SetIsExpandedTo(true, item);
                e.Handled = true;
                break;
            case Key.F2:
                e.Handled = true;
                if (item.IsReadOnly)
                {
                    return;
                }
                // Read-only items have already returned above; edit mode turns on only when the
                // item is not immutable.
                item.IsInEditModeB.Value = !item.IsImmutable;
                break;
            case Key.Delete:
                e.Handled = true;
                if (!item.IsImmutable)
                {
                    // Passes null as the second argument; focus moves only when the task returns
                    // true.
                    var result = deleteViewTask.Do(item, null);
                    if (result)
                    {
                        parent.Focus();
                    }
                }
                break;
            default:
                break;

            }
        }

        private static void SetIsExpandedTo(bool value, IListViewTreeItemVM itemVM)
        {
            // ToList takes a snapshot of AllChildren before the flags are changed.
            itemVM.AllChildren.ToList().ForEach(x => x.IsExpandedB.Value = value);
        }

        private static IListViewTreeItemVM GetItem(object sender)
        {
            var control = sender as TreeViewItem;
            if (control == null)
            {
                return null;
            }
            var vm = control.Header as IListViewTreeItemVM;
            if (vm == null)
            {
                return null;
            }
            return vm;
        }
    }
}
