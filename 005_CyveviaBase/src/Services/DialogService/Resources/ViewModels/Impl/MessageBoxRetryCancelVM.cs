/*
 * View model for a message box answered with Retry or Cancel. Each of its two commands closes the
 * dialog through the inherited CloseMeReturnValue and passes back the matching result. Setting
 * DefaultResult recomputes the two IsDefault flags, so the button that matches the default is
 * flagged.
 */
using System;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl
{
    /// <summary>
    /// Retry Cancel应答的信息提示框
    /// </summary>
    internal class MessageBoxRetryCancelVM : MessageBoxBaseVM, IMessageBoxRetryCancelVM
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public MessageBoxRetryCancelVM()
        {

            // Set through the property rather than the field so the IsDefault flags are filled in
            // too; Retry is the default unless a caller assigns another value.
            DefaultResult = RetryCancelDialogResult.Retry;
            RetryCmd = new DelegateCommand(() =>
            {
                // The closure only calls the base helper, so the dialog's result is whatever value
                // is passed here.
                CloseMeReturnValue(RetryCancelDialogResult.Retry);
            });

            CancelCmd = new DelegateCommand(() =>
            {
                CloseMeReturnValue(RetryCancelDialogResult.Cancel);
            });
        }

        /// <summary>
        /// 重试命令
        /// </summary>
        public ICommand RetryCmd { get; set; }

        /// <summary>
        /// 取消命令
        /// </summary>
        public ICommand CancelCmd
        {
            get;set;
        }

        /// <summary>
        /// 重试按钮是否为默认按钮
        /// </summary>
        public Boolean RetryIsDefault { get; set; }

        /// <summary>
        /// 取消按钮是否为默认按钮
        /// </summary>
        public Boolean CancelIsDefault { get; set; }

        RetryCancelDialogResult defaultResult;
        /// <summary>
        /// 默认应答
        /// </summary>
        public RetryCancelDialogResult DefaultResult
        {
            get
            {
                return defaultResult;
            }
            set
            {
                defaultResult = value;
                // Both flags are recomputed on every set, so changing the default from Retry to
                // Cancel also clears RetryIsDefault.
                this.RetryIsDefault = DefaultResult == RetryCancelDialogResult.Retry;
                this.CancelIsDefault = DefaultResult == RetryCancelDialogResult.Cancel;
            }
        }
    }

}
