using System.ComponentModel;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels
{
    /// <summary>
    /// 是，否，取消封装
    /// </summary>
    internal interface IMessageBoxYesNoCancelVM : IMessageBoxVM, INotifyPropertyChanged, ICanRequestClose
    {
        /// <summary>
        /// 是
        /// </summary>
        ICommand YesCmd { get; set; }

        /// <summary>
        /// 否
        /// </summary>
        ICommand NoCmd { get; set; }

        /// <summary>
        /// 取消
        /// </summary>
        ICommand CancelCmd { get; set; }

        /// <summary>
        /// 默认选项
        /// </summary>
        YesNoCancelDialogResult DefaultResult { get; set; }
    }
}
