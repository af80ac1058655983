/*
 * Declares an OK dialog holding the date on which a client's active state changes.
 */
using System;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IClientActiveStateOptionsVM : IOkCommand
    {
        DateTime ActiveStateChangeDate { get; set; }
    }
}
