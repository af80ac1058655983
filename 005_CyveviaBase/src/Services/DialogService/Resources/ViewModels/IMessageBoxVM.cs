using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels
{
    /// <summary>
    /// 消息窗口VM
    /// </summary>
    internal interface IMessageBoxVM : INotifyPropertyChanged, ICanRequestClose
    {
        /// <summary>
        /// 消息
        /// </summary>
        String Message { get; set; }

        /// <summary>
        /// 消息是否支持多行
        /// </summary>
        bool IsMessageMultiLine { get; set; }

        /// <summary>
        /// 图标可视性
        /// </summary>
        Visibility IconVisiblity { get; set; }

        /// <summary>
        /// 图标枚举
        /// </summary>
        DialogServiceIconEnum IconEnum { get; set; }

        /// <summary>
        /// 图标路径，如果枚举是自定义才会起效
        /// </summary>
        String IconPath { get; set; }

        /// <summary>
        /// 选项
        /// </summary>
        IList<ICheckOption> CheckOptions { get; set; }
    }
}
