// Replacement for System.Windows.Interactivity.Interaction (Blend behaviours, which no registry serves).
using System.Collections.ObjectModel;
using System.Linq;

namespace System.Windows.Interactivity
{
    /// <summary>
    /// Holds the behaviours of an object (XAML: Interaction.Behaviors). A behaviour is attached when
    /// it is added and detached when it is removed.
    /// </summary>
    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection(obj);
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }
    }

    public class BehaviorCollection : ObservableCollection<Behavior>
    {
        private readonly DependencyObject owner;

        internal BehaviorCollection(DependencyObject owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Behavior item)
        {
            base.InsertItem(index, item);
            // Adding the same behaviour twice is allowed here: Attach returns early for the owner
            // it already has, so the list holds it twice, whereas the Blend collection throws on a
            // duplicate.
            item.Attach(owner);
        }

        protected override void SetItem(int index, Behavior item)
        {
            this[index].Detach();
            base.SetItem(index, item);
            item.Attach(owner);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Detach();
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var behavior in this.ToList())
                behavior.Detach();
            base.ClearItems();
        }
    }
}
