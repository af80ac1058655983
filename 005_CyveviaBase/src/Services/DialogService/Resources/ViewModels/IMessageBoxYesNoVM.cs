using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels
{
    /// <summary>
    /// 消息窗口VM
    /// </summary>
    internal interface IMessageBoxYesNoVM : IMessageBoxVM, INotifyPropertyChanged, ICanRequestClose
    {
        /// <summary>
        /// 同意
        /// </summary>
        ICommand YesCmd { get; set; }

        /// <summary>
        /// 拒绝
        /// </summary>
        ICommand NoCmd { get; set; }

        /// <summary>
        /// 对所有内容执行此操作
        /// </summary>
        bool IsDoThisForAllItems { get; set; }

        /// <summary>
        /// “对所有内容执行此操作”复选框的可视性
        /// </summary>
        Visibility IsVisibleDoThisForAllItems { get; set; }

        /// <summary>
        /// 默认结果
        /// </summary>
        YesNoDialogResult DefaultResult { get; set; }
    }
}
