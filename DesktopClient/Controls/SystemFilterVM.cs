using System;
using System.Collections.Generic;
using System.ComponentModel;
using Cyvevia.Bureau.Base.Enums;

namespace Cyvevia.Bureau.Client.Controls
{
    /// <summary>
    /// The system filter of the menu pane: which clients the lists show (mine, my main office, my
    /// offices, all). The modules listen to PropertyChanged and refresh; IAppServices reads the
    /// chosen filter back through GetCurrentSystemFilter. Each choice is stored (store), so that it
    /// is the one chosen at the next start.
    /// </summary>
    public class SystemFilterVM : INotifyPropertyChanged
    {
        private readonly Action<SystemFilterEnum> store;
        private SystemFilterEnum selectedFilter;

        public SystemFilterVM(IList<SystemFilterEnum> filters, SystemFilterEnum selectedFilter, Action<SystemFilterEnum> store)
        {
            Filters = filters;
            this.selectedFilter = selectedFilter;
            this.store = store;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The filters the signed-in user's access keys allow.</summary>
        public IList<SystemFilterEnum> Filters { get; private set; }

        public SystemFilterEnum SelectedFilter
        {
            get { return selectedFilter; }
            set
            {
                if (selectedFilter == value)
                {
                    return;
                }
                selectedFilter = value;
                store(value);
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SelectedFilter"));
                }
            }
        }
    }
}
