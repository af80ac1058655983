/*
 * View-model contract that raises property-change notifications and exposes a settable command
 * property for bindings.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace Cyvevia.Bureau.Modules.TimeReportingModule.Source.ViewModels
{
    public interface ITimeReportingVM : INotifyPropertyChanged
    {
        ICommand IsTimeViewBeingUsedChangedCmd { get; set; }   
    }
}
