using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views
{
    /// <summary>
    /// The log of a person type change: once loaded, the view model draws the outcome into the
    /// view's document.
    /// </summary>
    public partial class ChangePersonStatusLogView : UserControl
    {
        public ChangePersonStatusLogView()
        {
            InitializeComponent();
        }

        private void ChangePersonStatusLogView_Loaded(object sender, RoutedEventArgs e)
        {
            var generator = DataContext as IFlowDocumentGenerator;
            if (generator == null)
                return;

            generator.FlowDocumentObject = flowDocument;
            generator.GenerateParagraphs(flowDocument);
        }
    }
}
