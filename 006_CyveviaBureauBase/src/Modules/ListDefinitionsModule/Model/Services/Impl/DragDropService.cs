/*
 * Handles drag-and-drop of list-view tree items between TreeViewItems and decides whether a drop
 * is a move, a copy or refused. PreviewMouseLeftButtonDown must run first, because it records the
 * start point that MouseMove measures against. Once the pointer passes the system drag distance,
 * MouseMove starts a drag that carries the item under the pointer. DragOver and Drop read that
 * item back by its IListViewTreeItemVM type key and ask GetEffect for the allowed effect. Drop
 * then calls ChangeParentTo on the source with a copy flag and refocuses the enclosing TreeView.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Services.Impl
{
    internal class DragDropService
    {
        #region Props

        /// <summary>
        /// Stays true while DoDragDrop runs, so MouseMove events during the drag do not start a
        /// second one.
        /// </summary>
        private bool isDragging;
        /// <summary>
        /// This field and targetLastChanged together time how long DragOver keeps hovering the same
        /// item; see AutoExpandTarget.
        /// </summary>
        private IListViewTreeItemVM previousTarget;
        private Point startPoint;
        private DateTime targetLastChanged;

        #endregion

        #region Private methods

        /// <summary>
        /// Returns the view model in the sender TreeViewItem's Header, or null when the sender is
        /// not a TreeViewItem or its header is not an IListViewTreeItemVM.
        /// </summary>
        private static IListViewTreeItemVM GetItem(object sender)
        {
            var control = sender as TreeViewItem;
            if (control == null)
            {
                return null;
            }
            var listVM = control.Header as IListViewTreeItemVM;
            if (listVM == null)
            {
                return null;
            }
            return listVM;
        }

        /// <summary>Record the potential drag start point</summary>
        /// <param name="e"></param>
        public void PreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            startPoint = e.GetPosition(null);
        }

        /// <summary>
        ///     Do not allow drag-drop to focus the item
        /// </summary>
        /// <param name="e">The <see cref="DragEventArgs" /> instance containing the event data.</param>
        private void PreventLossOfFocusOnDrop(DragEventArgs e)
        {
            // Walks up from the event source to the first element whose runtime type is exactly
            // TreeView; if none is found, nothing is focused.
            var source = (DependencyObject)e.Source;
            var parent = FindVisualParent(source, typeof(TreeView));
            if (parent == null)
            {
                return;
            }
            var tree = parent as TreeView;
            if (tree == null)
            {
                return;
            }
            tree.Focus();
        }

        #endregion

        #region Public methods

        public void MouseMove(MouseEventArgs e)
        {
            // If the mouse moves far enough, initiate a drag-drop
            if ((e.LeftButton == MouseButtonState.Pressed) && !isDragging)
            {
                // This position and startPoint both come from GetPosition(null), so they share one
                // coordinate space. Example: with a minimum horizontal distance of 4, a move from
                // X=100 to X=105 starts a drag and a move to X=104 does not.
                var position = e.GetPosition(null);
                if ((Math.Abs(position.X - startPoint.X) > SystemParameters.MinimumHorizontalDragDistance) ||
                    (Math.Abs(position.Y - startPoint.Y) > SystemParameters.MinimumVerticalDragDistance))
                {
                    isDragging = true;
                    try
                    {
                        var source = (FrameworkElement)e.OriginalSource;
                        // If the element under the pointer has no tree-item DataContext, no drag
                        // starts, and the finally block still clears isDragging.
                        if (!(source.DataContext is IListViewTreeItemVM item))
                        {
                            return;
                        }
                        // Initiate the drag-and-drop operation.
                        var data = new DataObject(typeof(IListViewTreeItemVM), item);
                        // DoDragDrop blocks until the drop finishes or is cancelled. The data is
                        // keyed by the IListViewTreeItemVM type so that DragOver and Drop can read
                        // it back.
                        System.Windows.DragDrop.DoDragDrop(source, data, DragDropEffects.Copy | DragDropEffects.Move);
                    }
                    finally
                    {
                        isDragging = false;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Drop variant that takes the item from the caller instead of the drag data. It marks the
        /// event handled before any check, so refused drops also stop routing. It refocuses the
        /// tree only when both source and target are found.
        /// </summary>
        public void Drop(object sender, DragEventArgs e, IListViewTreeItemVM listViewTreeItemToMove)
        {
            e.Handled = true;
            var source = listViewTreeItemToMove;
            if (source == null)
            {
                return;
            }
            var target = GetItem(sender);
            if (target == null)
            {
                return;
            }
            // A None effect matches neither branch, so nothing changes; ChangeParentTo gets true
            // for a copy and false for a move.
            var effect = GetEffect(source, target);
            if (effect == DragDropEffects.Copy)
            {
                source.ChangeParentTo(target, true);
            }
            else if (effect == DragDropEffects.Move)
            {
                source.ChangeParentTo(target, false);
            }
            PreventLossOfFocusOnDrop(e);
        }
        /// <summary>
        /// Drop variant that reads the source from the drag data. It refocuses the tree even when
        /// the data holds no tree item, but it returns without refocusing when the target or source
        /// cannot be resolved.
        /// </summary>
        public void Drop(object sender, DragEventArgs e)
        {
            e.Handled = true;
            if (e.Data.GetDataPresent(typeof(IListViewTreeItemVM)))
            {
                var target = GetItem(sender);
                if (target == null)
                {
                    return;
                }
                var source = e.Data.GetData(typeof(IListViewTreeItemVM)) as IListViewTreeItemVM;
                if (source == null)
                {
                    return;
                }
                var effect = GetEffect(source, target);
                if (effect == DragDropEffects.Copy)
                {
                    source.ChangeParentTo(target, true);
                }
                else if (effect == DragDropEffects.Move)
                {
                    source.ChangeParentTo(target, false);
                }
            }
            PreventLossOfFocusOnDrop(e);
        }

        /// <summary>
        ///     Walks up the visual tree to find the object of the specified type.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public DependencyObject FindVisualParent(DependencyObject obj, Type type)
        {
            while (obj != null)
            {
                // Compares exact runtime types, so an element derived from the requested type is
                // not matched; returns null after passing the visual root.
                if (type == obj.GetType())
                {
                    return obj;
                }
                obj = VisualTreeHelper.GetParent(obj);
            }
            return null;
        }

        public void DragOver(object sender, DragEventArgs e)
        {
            e.Handled = true;

            var target = GetItem(sender);
            if (target == null)
            {
                return;
            }
            var source = e.Data.GetData(typeof(IListViewTreeItemVM)) as IListViewTreeItemVM;

            if (source == null)
            {
                return;
            }
            // Runs before the effect is computed, so hovering can expand a target even where
            // dropping is refused.
            AutoExpandTarget(target);
            e.Effects = GetEffect(source, target);
        }

        /// <summary>
        /// The first DragOver on a new target only records it and the time. Later calls on the same
        /// target expand it once more than 1000 ms have passed. Example: entering at t=0 and still
        /// hovering at t=1200 ms expands it, while moving to another item at t=800 ms restarts the
        /// timer.
        /// </summary>
        private void AutoExpandTarget(IListViewTreeItemVM target)
        {
            if (target != previousTarget)
            {
                // reset
                previousTarget = target;
                targetLastChanged = DateTime.Now;
                return;
            }
            if (DateTime.Now.Subtract(targetLastChanged).TotalMilliseconds > 1000)
            {
                target.IsExpandedB.Value = true;
            }
        }

        #region Private methods

        private DragDropEffects GetEffect(IListViewTreeItemVM source, IListViewTreeItemVM target)
        {
            // Can't move / copy the same thing
            if (source == target || target.Parent.Value == null)
            {
                return DragDropEffects.None;
            }
            // Refused when the source already sits directly in the target, the target is a direct
            // child of the source, the source is the root or a direct child of the root, or the
            // target is not a folder.
            if ((source.Parent != null && source.Parent.Value == target) || // the same folder
                (target.Parent != null && source == target.Parent.Value) || //trying to drop a parent on its child
                (source.Parent != null && source.Parent.Value == null) || // source is root
                (source.Parent != null && source.Parent.Value.Parent.Value == null) || //source is child of root
                !target.IsFolder)
            {
                return DragDropEffects.None;
            }
            // Holding Ctrl, a read-only source, or a target found among the source's AllChildren
            // gives Copy; every other allowed drop is a Move.
            if (Keyboard.Modifiers == ModifierKeys.Control ||
                source.IsReadOnly || // copy readonly views
                source.AllChildren.Contains(target)) // copy folders
            {
                return DragDropEffects.Copy;
            }
            return DragDropEffects.Move;
        }

        #endregion
    }
}
