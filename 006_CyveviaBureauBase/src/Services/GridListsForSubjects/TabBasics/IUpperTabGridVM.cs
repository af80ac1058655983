/*
 * Contract for a grid tab view model that owns a collection of tab items, tracks the selected one
 * through a bound property, and closes, removes or refreshes, synchronously or as a Task, its
 * detail tabs.
 */
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics
{
    public interface IUpperTabGridVM : IUpperTabItemVM
    {
        NjTableViewBase View { get; }

        ObservableCollection<IUpperTabItemVM> TabItems { get; }

        SetupConfiguration.IBoundProperty<IUpperTabItemVM> SelectedTabItemB { get; }

        void CloseTab(IUpperTabDetailsVM detailVM);

        void CloseTab(IUpperTabDetailsVM detailVM, bool askForSaveOfUnsavedChanges);

        void RefreshList();

        Task RefreshListAsync();

        void Remove(IUpperTabDetailsVM detailVM);
    }
}
