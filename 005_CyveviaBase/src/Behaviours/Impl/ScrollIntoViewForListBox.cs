/*
 * Keeps a ListBox's selected item in view: each selection change queues a dispatcher call that
 * refreshes layout and then scrolls to the current selection.
 */
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Cyvevia.Base.Behaviours.Impl
{
    public class ScrollIntoViewForListBox : Behavior<ListBox>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.SelectionChanged += AssociatedObject_SelectionChanged;
        }


        void AssociatedObject_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender is ListBox)
            {
                ListBox lb = sender as ListBox;

                if (lb.SelectedItem != null)
                {
                    // Deferred so the scroll runs after the selection change has finished and
                    // containers are laid out; the second null check covers a selection cleared
                    // before the queued call runs.
                    lb.Dispatcher.BeginInvoke((System.Action)(() =>
                        {
                            lb.UpdateLayout();
                            if (lb.SelectedItem != null)
                            {
                                lb.ScrollIntoView(lb.SelectedItem);
                            }
                        }));
                }
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            this.AssociatedObject.SelectionChanged -= AssociatedObject_SelectionChanged;
        }
    }
}
