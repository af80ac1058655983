/*
 * Code-behind for the Yes/No/Cancel message box view; its constructor only builds the elements
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl;

namespace Cyvevia.Base.Services.DialogService.Resources.Views
{
    public partial class MessageBoxYesNoCancelView : UserControl
    {
        public MessageBoxYesNoCancelView()
        {
            InitializeComponent();
        }
    }
}
