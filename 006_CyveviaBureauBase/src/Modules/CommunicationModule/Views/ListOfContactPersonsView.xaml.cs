/*
 * Code-behind for the contact persons list view; it only loads the XAML and adds no behaviour of
 * its own.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Views
{
    /// <summary>
    /// Interaction logic for ListOfContactPersonsView.xaml
    /// </summary>
    public partial class ListOfContactPersonsView : UserControl
    {
        public ListOfContactPersonsView()
        {
            InitializeComponent();
        }

 
    }
}
