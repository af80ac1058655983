using System.ComponentModel;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels
{
    /// <summary>
    /// 再试取消封装
    /// </summary>
    internal interface IMessageBoxRetryCancelVM : IMessageBoxVM, INotifyPropertyChanged,ICanRequestClose
    {
        /// <summary>
        /// 再试
        /// </summary>
        ICommand RetryCmd { get; set; }

        /// <summary>
        /// 取消
        /// </summary>
        ICommand CancelCmd { get; set; }

        /// <summary>
        /// 默认选项
        /// </summary>
        RetryCancelDialogResult DefaultResult { get; set; }
    }
}
