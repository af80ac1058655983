/*
 * Describes one checkable option with a name and integer tag; IsChecked and IsAvailable can be
 * set, while IsFixed is read-only.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels;
using System.Runtime.CompilerServices;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels
{
    public interface ICheckOption
    {
        string Name { get; }
        int Tag { get; }
        bool IsChecked { get; set; }
        bool IsAvailable { get; set; }
        bool IsFixed { get; }
    }
}
