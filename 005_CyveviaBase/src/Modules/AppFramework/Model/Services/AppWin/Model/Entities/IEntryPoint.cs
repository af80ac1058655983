/*
 * Describes the display data and callable Func<object> of an entry point, whose properties match
 * the parameters of IButtonsLibraryService.RegisterEntryPoint, and which IAppMenuItem extends.
 */
using System;
using System.Drawing;
using System.Windows.Media;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities
{
    internal interface IEntryPoint : IStatusIndicator
    {
        string Caption { get; set; }
        Image Icon { get; set; }
        Func<object> Function { get; set; }
        System.Windows.Media.Brush Color { get; set; }
        bool IsEnabled { get; set; }
        /// <summary>
        /// Corresponds to the buttonTypeId argument of RegisterEntryPoint and RegisterButton.
        /// </summary>
        int Type { get; set; }
    }
}
