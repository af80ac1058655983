using System.Collections.Generic;
using System.ComponentModel;
using Cyvevia.Bureau.Base.Enums;

namespace Cyvevia.Bureau.Client.Controls
{
    /// <summary>
    /// The system filter of the menu pane: which clients the lists show (mine, my main office, my
    /// offices, all). The modules listen to PropertyChanged and refresh; IAppServices reads the
    /// chosen filter back through GetCurrentSystemFilter.
    /// </summary>
    public class SystemFilterVM : INotifyPropertyChanged
    {
        private SystemFilterEnum selectedFilter;

        public SystemFilterVM(IList<SystemFilterEnum> filters, SystemFilterEnum selectedFilter)
        {
            Filters = filters;
            this.selectedFilter = selectedFilter;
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
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SelectedFilter"));
                }
            }
        }
    }
}
