using System.ComponentModel;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels
{
    /// <summary>
    /// 保存取消消息
    /// </summary>
    internal interface IMessageBoxSaveCancelVM : IMessageBoxVM, INotifyPropertyChanged, ICanRequestClose
    {
        /// <summary>
        /// 保存
        /// </summary>
        ICommand SaveCmd { get; set; }

        /// <summary>
        /// 取消
        /// </summary>
        ICommand CancelCmd { get; set; }

        /// <summary>
        /// 默认选项
        /// </summary>
        SaveCancelDialogResult DefaultResult { get; set; }
    }
}
