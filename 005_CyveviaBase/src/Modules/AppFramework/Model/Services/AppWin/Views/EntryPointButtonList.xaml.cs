/*
 * Runs an enabled input-trigger entry when its list item gets the mouse event, since selecting
 * such an entry does not run it.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities.Impl;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Views
{
    /// <summary>
    /// Interaction logic for EntryPointButtonList.xaml
    /// </summary>
    internal partial class EntryPointButtonList
    {
        public EntryPointButtonList() => InitializeComponent();

        private void EventSetter_OnHandler(object sender, MouseButtonEventArgs e)
        {
            if (!(sender is ListBoxItem item)) return;

            var entry = (EntryPoint)item.Content;
            // Entries of other types, or disabled ones, are left to the selection path of the
            // window's view model.
            if (entry?.Type == EntryPointType.InputTrigger && entry.IsEnabled)
            {
                entry.Function.Invoke();
            }
        }
    }
}
