using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Dialogs.Model
{
    /// <summary>
    /// How DialogWorkspace.ShowView shows a view: title, size, resizing, taskbar entry and the texts
    /// and visibility of its OK/Cancel buttons.
    /// </summary>
    public class DialogOptions
    {
        public DialogOptions()
        {
            ShowInTaskBar = true;
            CancelButtonVisibility = Visibility.Visible;
        }

        public string DialogTitle { get; set; }
        public bool ShowInTaskBar { get; set; }
        public bool AllowResize { get; set; }
        public bool HideOkCancelButtons { get; set; }
        public Size DialogSize { get; set; }
        public string AlternativeOkButtonText { get; set; }
        public string AlternativeCancelButtonText { get; set; }
        public Visibility CancelButtonVisibility { get; set; }
    }
}
