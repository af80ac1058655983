using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.View
{
    /// <summary>
    /// Interaction logic for AddressLabelsPage3x7.xaml
    /// </summary>
    public partial class AddressLabelsPage3x7 : UserControl
    {
        /// <summary> ctor </summary>
        public AddressLabelsPage3x7()
        {
            // Loads the XAML and assigns _PrintCanvas; the grid field stays null until this runs,
            // so fill labels afterwards.
            InitializeComponent();
        }
    }
}
