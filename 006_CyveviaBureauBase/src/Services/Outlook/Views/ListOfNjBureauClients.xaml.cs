/*
 * Code-behind for a client grid that rebuilds the static selection on NjBureauService from the
 * grid's selected rows whenever the selection changes.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.Base.Services.Outlook.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.Outlook.Views
{
    public partial class ListOfNjBureauClients : UserControl
    {
        public ListOfNjBureauClients()
        {
            this.InitializeComponent();
        }

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Replacing the list on each change drops deselected rows; with no rows selected the
            // list stays empty.
            NjBureauService.SelectedClientList = new List<Person>();
            foreach (var clientSelected in dgClientList.SelectedItems)
            {
                // This is set from SelectedItem rather than the loop item, so every pass writes
                // the same value.
                NjBureauService.SelectedClient = dgClientList.SelectedItem as Person;
                NjBureauService.SelectedClientList.Add(clientSelected as Person);

            }
        }
    }


}
