/*
 * Code-behind for an information dialog about sensitive data. The constructor splits one resource
 * text on '$' and puts the first three parts into the top, middle and bottom elements, so the text
 * needs at least two '$' separators. Show opens the view through the default dialog service with a
 * private view model whose OK command raises CloseRequest.
 */
using System.Windows.Controls;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Base.Commands.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Views
{
    public partial class SensitiveDataInfoView : UserControl
    {
        public SensitiveDataInfoView() {
            InitializeComponent();
            var splitted = Properties.ResourcesDigitalSignature.Sensitive_Data_Info.Split('$');
            
            top.Text = splitted[0];
            middle.Content = splitted[1];
            bottom.Text = splitted[2];

        }
        
        public static void Show() {
            var emptyVM = new EmptyVM();
            ShowDialogDefault.ShowDialog<SensitiveDataInfoView>(emptyVM,
                new DialogOptions() {
                    DialogTitle = Properties.ResourcesDigitalSignature.Sensitive_Data
                });
        }

        /// <summary>
        /// Carries no data: it only supplies OkCommand, which raises CloseRequest when invoked, and
        /// leaves its other close members at their defaults.
        /// </summary>
        private class EmptyVM : ViewModelBase, ShowDialogDefault.IOkCommand, ICanRequestClose {
            public EmptyVM() {
                OkCommand = new DelegateCommand(() => CloseRequest?.Invoke(this, new System.EventArgs()));
            }

            public System.Windows.Input.ICommand OkCommand { get; set; }
            public event System.EventHandler CloseRequest;
            public System.Func<bool> CanBeClosed { get; set; }
            public System.Action PerformOnClose { get; set; }
            public object ReturnedOnClose { get; set; }
        }
    }
}
