using System.Windows.Controls;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Views
{
    /// <summary>
    ///     Interaction logic for ApplicationTitleView.xaml
    /// </summary>
    internal partial class ApplicationTitleView 
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public ApplicationTitleView()
        {
            // Creates the title TextBlock, so it must run before the field is used.
            InitializeComponent();
        }
    }
}
