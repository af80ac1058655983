/*
 * Dialog contract combining subject holding, property-change notification, OK/Cancel commands and
 * close requests; its only member of its own is the OkClicked flag.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Data.Entities;
using System.ComponentModel;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels
{
    public interface IAddPartnerCompanyBasicInfoVM : ISubjectHolder, INotifyPropertyChanged,
        IOkCancelCommands, ICanRequestClose
    {
        bool OkClicked { get; set; }
    }
}
