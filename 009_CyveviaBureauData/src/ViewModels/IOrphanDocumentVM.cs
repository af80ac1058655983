/*
 * Defines a view model contract that adds a settable collection of PathItem entries to its
 * close-request and OK/Cancel command members. The collection raises change notifications when
 * items are added or removed.
 */
using System.Collections.ObjectModel;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Data.ViewModels.Impl;

namespace Cyvevia.Bureau.Data.ViewModels
{
    public interface IOrphanDocumentVM : ICanRequestClose, IOkCancelCommands
    {
        ObservableCollection<PathItem> PathsList { get; set; }
    }
}
