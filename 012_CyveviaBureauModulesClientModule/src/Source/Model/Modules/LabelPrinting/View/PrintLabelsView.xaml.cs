/*
 * Code-behind for the page that PrintLabelsVM opens as its label preview dialog; the constructor
 * only loads the XAML-defined content.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.View
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PrintLabelsView.xaml
    /// </summary>
    public partial class PrintLabelsView : Page
    {
        public PrintLabelsView()
        {
            InitializeComponent();
        }
    }
}
