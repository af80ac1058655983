using System.Windows;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Views
{
    /// <summary>
    /// Interaction logic for DefaultEmptyContent.xaml
    /// </summary>
    public partial class DefaultEmptyContent
    {
        /// <summary>
        /// Placeholder content that does nothing but load its XAML.
        /// </summary>
        public DefaultEmptyContent() => InitializeComponent();
    }
}
