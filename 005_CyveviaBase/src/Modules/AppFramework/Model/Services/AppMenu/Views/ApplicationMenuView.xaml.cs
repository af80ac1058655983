using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Views
{
    /// <summary>
    ///     Interaction logic for ApplicationMenuView.xaml
    /// </summary>
    internal partial class ApplicationMenuView
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        public ApplicationMenuView()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Application menu uc - mouse down
        /// </summary>
        /// <param name="sender"> Sender </param>
        /// <param name="e"> Mouse event args </param>
        private void ApplicationMenuViewOnMouseDown(object sender, MouseButtonEventArgs e)
        {
            // OriginalSource equals sender only when the panel's own background was hit, not a
            // child control. ClickCount 2 means a double-click.
            if (e.OriginalSource.Equals(sender) && e.ClickCount == 2)
            {
                // Any other DataContext type is ignored. The command runs only if CanExecute
                // allows it.
                if (DataContext is IApplicationMenuViewModel model 
                    && model.SetAppWindowSizeCommand.CanExecute(null))
                {
                    model.SetAppWindowSizeCommand.Execute(null);
                }
            }
        }
    }
}
