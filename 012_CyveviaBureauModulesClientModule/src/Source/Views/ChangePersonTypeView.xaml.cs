using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views
{
    /// <summary>
    /// The person type change: the new type is chosen, and the view model draws what the change
    /// will do into the view's document, which it is handed once the view has loaded.
    /// </summary>
    public partial class ChangePersonTypeView : UserControl
    {
        public ChangePersonTypeView()
        {
            InitializeComponent();
        }

        private void ChangePersonTypeView_Loaded(object sender, RoutedEventArgs e)
        {
            var generator = DataContext as IFlowDocumentGenerator;
            if (generator != null)
                generator.FlowDocumentObject = flowDocument;
        }
    }
}
