/*
 * View-model contract for choosing persons for mails. Matching clients are added singly or as a
 * sequence, and tags are activated from an available set. GetSelections returns a dictionary of
 * int lists keyed by int, with the chosen tag ids as an out parameter.
 */
using System.Collections.Generic;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels
{
    public interface IMailConflictPersonSelectionVM : IOkCancelCommands, ICanRequestClose
    {
        int? ActiveAdministratorOfficeId { get; set; }

        void AddMatchingClient(IEnumerable<SlimPerson> matchingClients);
        void AddMatchingClient(SlimPerson matchingClient);
        void ShowSelectedMailsCountLabel(int count);
        bool SingleSelection { get; set; }
        Dictionary<int, List<int>> GetSelections(out int[] tagIds);
        void ActivateTags(IEnumerable<ItemTag> availableTags);
        bool IsOkExecuted { get; set; }
    }
}
