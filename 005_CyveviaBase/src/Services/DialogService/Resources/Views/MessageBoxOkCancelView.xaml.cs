/*
 * Code-behind for the OK/Cancel message box view; its constructor only builds the elements
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl;

namespace Cyvevia.Base.Services.DialogService.Resources.Views
{
    public partial class MessageBoxOkCancelView : UserControl
    {
        public MessageBoxOkCancelView()
        {
            InitializeComponent();
        }
    }
}
