using System;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels
{
    /// <summary>
    /// Carries the newly selected id of a cached combo.
    /// </summary>
    public class SelectedIdChangedEventArgs : EventArgs
    {
        public object Id { get; private set; }

        public static SelectedIdChangedEventArgs Create(object id)
        {
            return new SelectedIdChangedEventArgs { Id = id };
        }
    }
}
