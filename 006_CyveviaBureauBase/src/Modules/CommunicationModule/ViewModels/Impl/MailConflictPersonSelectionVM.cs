/*
 * Collects what the user picks in the mail conflict dialog. AddMatchingClient offers the clients
 * found for the mail, and picked clients join SelectedClients; with SingleSelection set, a pick
 * replaces the earlier one. GetSelections returns each chosen client's id with its contact person
 * ids, plus the chosen tag ids once ActivateTags has run. OK is enabled only while a client is
 * selected, and both OK and Cancel raise CloseRequest. SingleSelection is read only when a client
 * is picked, so it must be set before clients are added.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl
{
    /// <summary>
    /// Picks the client (or clients) a conflicting mail belongs to, with the contact persons and tags
    /// chosen for each; the matching clients found for the mail are offered first.
    /// </summary>
    public class MailConflictPersonSelectionVM : IMailConflictPersonSelectionVM, IOkCancelCommands, ICanRequestClose
    {
        public MailConflictPersonSelectionVM(ISetupConfigurator configurator)
        {
            MatchingClients = new ObservableCollection<SlimPerson>();
            SelectedClients = new ObservableCollection<SlimPerson>();
            SelectedContactPersonIds = new Dictionary<int, List<int>>();
            AvailableTags = new ObservableCollection<ItemTag>();
            SelectedTags = new ObservableCollection<ItemTag>();
            // SelectClient is given to SelectedClientB as its After callback; AddMatchingClient
            // uses the same method for the first match.
            SelectedClientB = configurator.Create<SlimPerson>();
            SelectedClientB.After = SelectClient;
            SelectedMailsCountB = configurator.Create<int>();
            IsSelectedMailsCountVisibleB = configurator.Create<bool>();
            IsTagsActiveB = configurator.Create<bool>();
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute);
        }

        public int? ActiveAdministratorOfficeId { get; set; }
        public bool SingleSelection { get; set; }
        public bool IsOkExecuted { get; set; }

        public ObservableCollection<SlimPerson> MatchingClients { get; set; }
        public ObservableCollection<SlimPerson> SelectedClients { get; set; }
        public Dictionary<int, List<int>> SelectedContactPersonIds { get; set; }
        public ObservableCollection<ItemTag> AvailableTags { get; set; }
        public ObservableCollection<ItemTag> SelectedTags { get; set; }
        public IBoundProperty<SlimPerson> SelectedClientB { get; set; }
        public IBoundProperty<int> SelectedMailsCountB { get; set; }
        public IBoundProperty<bool> IsSelectedMailsCountVisibleB { get; set; }
        public IBoundProperty<bool> IsTagsActiveB { get; set; }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public event EventHandler CloseRequest;

        public void AddMatchingClient(IEnumerable<SlimPerson> matchingClients)
        {
            // Each client goes through the single-client overload, so nulls and repeats are
            // skipped. For ids 5, 7, 5 with nothing selected before, 5 and 7 are offered and
            // client 5 starts selected.
            foreach (var matchingClient in matchingClients)
                AddMatchingClient(matchingClient);
        }

        /// <summary>
        /// A client already offered is not added twice; the first one offered starts selected.
        /// </summary>
        public void AddMatchingClient(SlimPerson matchingClient)
        {
            if (matchingClient == null || MatchingClients.Any(x => x.Id == matchingClient.Id))
                return;

            MatchingClients.Add(matchingClient);
            if (!SelectedClients.Any())
                SelectClient(matchingClient);
        }

        public void ShowSelectedMailsCountLabel(int count)
        {
            SelectedMailsCountB.Value = count;
            IsSelectedMailsCountVisibleB.Value = true;
        }

        /// <summary>
        /// Each selected client's id with the contact person ids chosen for it; tagIds gets the chosen tags.
        /// </summary>
        public Dictionary<int, List<int>> GetSelections(out int[] tagIds)
        {
            // Tags count only after ActivateTags has set IsTagsActiveB. Repeated tag ids are
            // dropped, so tags 3, 3, 8 give [3, 8].
            tagIds = IsTagsActiveB.Value ? SelectedTags.Select(x => x.Id).Distinct().ToArray() : new int[0];
            // ToDictionary throws on a repeated key, and SelectClient keeps client ids unique.
            // Each list is a new copy, and a client without an entry in SelectedContactPersonIds
            // gets an empty list.
            return SelectedClients.ToDictionary(
                x => x.Id,
                x => SelectedContactPersonIds.ContainsKey(x.Id) ? SelectedContactPersonIds[x.Id].ToList() : new List<int>());
        }

        public void ActivateTags(IEnumerable<ItemTag> availableTags)
        {
            // The given tags replace the collection instance rather than being added to the
            // earlier one.
            AvailableTags = new ObservableCollection<ItemTag>(availableTags);
            IsTagsActiveB.Value = true;
        }

        /// <summary>
        /// With single selection the chosen client replaces the earlier choice.
        /// </summary>
        private void SelectClient(SlimPerson client)
        {
            // Duplicates are found by id, so picking an already selected client again changes
            // nothing, even under single selection.
            if (client == null || SelectedClients.Any(x => x.Id == client.Id))
                return;

            if (SingleSelection)
                SelectedClients.Clear();
            SelectedClients.Add(client);
        }

        private bool OKCommandCanExecute()
        {
            // OK stays disabled until at least one client is selected.
            return SelectedClients.Any();
        }

        private void OKCommandExecute()
        {
            // OK and Cancel differ only in IsOkExecuted, which is how a handler of CloseRequest
            // tells them apart.
            IsOkExecuted = true;
            CloseRequest?.Invoke(this, new EventArgs());
        }

        private void CancelCommandExecute()
        {
            IsOkExecuted = false;
            CloseRequest?.Invoke(this, new EventArgs());
        }
    }
}
