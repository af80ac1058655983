/*
 * View model for a dialog that edits the roles one child person holds on a parent official. The
 * constructor creates the bound fields, copies the child's name fields whenever the child changes,
 * and picks the country editor from the thread culture. The caller sets the parent, the child, the
 * period dates and Facade, then calls SetClientOfficialData. That call loads the stored links,
 * puts detached copies into ClientOfficialList and hands the list to the editor's groups. OK
 * reports whether the copies differ from the originals; SaveClientOfficial then writes the copies
 * back through the facade.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    /// <summary>
    /// Edits the roles one person (the child client official) holds on a parent official. The roles
    /// are worked on as copies in ClientOfficialList, shown by the country's official editor; the
    /// caller applies them after OK.
    /// </summary>
    public class ClientOfficialEditorVM : IClientOfficialEditorVM
    {
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// officialEditorBase and officialEditView refer to the same object, set once in
        /// SetOfficialEditView. One is exposed for binding, the other for calls.
        /// </summary>
        private IOfficialEditorBase officialEditorBase;
        private object officialEditView;

        public ClientOfficialEditorVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            ChildClientOfficialB = configurator.Create<Person>();
            ParentOfficialB = configurator.Create<Person>();
            CurrentPeriodStartDateB = configurator.Create<DateTime>();
            CurrentPeriodEndDateB = configurator.Create<DateTime>();
            LastNameB = configurator.Create<string>();
            FirstNameB = configurator.Create<string>();
            SSNB = configurator.Create<string>();
            CompanyNameB = configurator.Create<string>();
            // Each time the child is set, the four name fields are refreshed. A null child clears
            // them all.
            ChildClientOfficialB.After = x => { AfterSetChildClientOfficial(); };

            // These lists are cleared in place and never replaced, so the reference passed to the
            // editor groups stays the same object.
            ClientOfficialList = new ObservableCollection<ClientOfficial>();
            OfficialOriginalValueList = new List<ClientOfficial>();

            SaveCommand = configurator.CreateCommand(OKCommandExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute);
            JumpToPersonCommand = configurator.CreateCommand(JumpToPersonExecute);

            // The editor must exist before SetClientOfficialData or CreateNewItem is called, since
            // both use it without a null check.
            SetOfficialEditView();
        }

        public IBoundProperty<Person> ChildClientOfficialB { get; set; }
        public IBoundProperty<Person> ParentOfficialB { get; set; }
        public IBoundProperty<DateTime> CurrentPeriodStartDateB { get; set; }
        public IBoundProperty<DateTime> CurrentPeriodEndDateB { get; set; }
        public IBoundProperty<string> LastNameB { get; set; }
        public IBoundProperty<string> FirstNameB { get; set; }
        public IBoundProperty<string> SSNB { get; set; }
        public IBoundProperty<string> CompanyNameB { get; set; }

        public ObservableCollection<ClientOfficial> ClientOfficialList { get; set; }

        /// <summary>
        /// The stored links as they were when the editor was filled.
        /// </summary>
        public List<ClientOfficial> OfficialOriginalValueList { get; set; }

        public IClientDataFacade Facade { get; set; }

        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand JumpToPersonCommand { get; set; }

        public bool OkClicked { get; set; }
        public int? NavigateToOfficialId { get; set; }

        /// <summary>
        /// The country's official editor (its groups are what the view shows).
        /// </summary>
        public object OfficialEditView
        {
            get { return officialEditView; }
        }

        public IOfficialEditorBase OfficialEditorBase
        {
            get { return officialEditorBase; }
        }

        private void SetOfficialEditView()
        {
            // The current thread culture decides the editor. Any culture other than Swedish,
            // Norwegian or Danish throws, so construction fails.
            if (ThreadCurrentCulturesHelper.IsSweden)
                officialEditView = configurator.Resolve<ISE_OfficialEditor>();
            else if (ThreadCurrentCulturesHelper.IsNorway)
                officialEditView = configurator.Resolve<INO_OfficialEditor>();
            else if (ThreadCurrentCulturesHelper.IsDenmark)
                officialEditView = configurator.Resolve<IDK_OfficialEditor>();
            else
                throw new NotImplementedException("SetOfficialEditView not implemented for:" + ThreadCurrentCulturesHelper.CultureName);
            // The cast requires each country editor to implement IOfficialEditorBase; otherwise it
            // throws InvalidCastException.
            officialEditorBase = (IOfficialEditorBase)officialEditView;
        }

        private void AfterSetChildClientOfficial()
        {
            var person = ChildClientOfficialB.Value;
            LastNameB.Value = person?.LastName;
            FirstNameB.Value = person?.FirstName;
            SSNB.Value = person?.Ssn;
            CompanyNameB.Value = person?.CompanyName;
        }

        /// <summary>
        /// Fills the editor with copies of the parent's stored links to the child, then opens a new
        /// role of officialTypeId when one is given.
        /// </summary>
        public void SetClientOfficialData(int? officialTypeId)
        {
            // Both lists are emptied first, so repeated calls do not pile up rows.
            ClientOfficialList.Clear();
            OfficialOriginalValueList.Clear();

            var parent = ParentOfficialB.Value;
            var child = ChildClientOfficialB.Value;
            // Without a facade, parent or child, no links are loaded. The editor is still
            // initialized with an empty list, and a requested new role is still opened.
            if (Facade != null && parent != null && child != null)
            {
                // All of the parent's links are fetched and then filtered to the child. For
                // example, if the parent links to persons 5 and 9 and the child is 9, only the
                // links with OfficialFk 9 remain.
                OfficialOriginalValueList.AddRange(Facade.GetAllOfficialsForClient(parent.Id).Where(x => x.OfficialFk == child.Id));
            }

            foreach (var original in OfficialOriginalValueList)
            {
                // Each copy is a new entity from the factory, so edits land on the copies and the
                // originals stay as loaded for HasChangesInOfficials.
                ClientOfficialList.Add(CopyClientOfficial(original, GetNewClientOfficial()));
            }

            // The groups are initialized with the whole list first; then each copy is placed into
            // the group for its official type.
            officialEditorBase.InitClientOfficialGroups(CurrentPeriodStartDateB.Value, CurrentPeriodEndDateB.Value, ClientOfficialList, parent, child);
            foreach (var clientOfficial in ClientOfficialList)
            {
                officialEditorBase.SetClientOfficialObjectForEachOfficialType(clientOfficial, CurrentPeriodStartDateB.Value, CurrentPeriodEndDateB.Value);
            }

            // The requested new role is opened only after the existing copies are in place.
            if (officialTypeId.HasValue)
                CreateNewItem(officialTypeId.Value);
        }

        public void CreateNewItem(int officialTypeId)
        {
            officialEditorBase.CreateNewItem(officialTypeId);
        }

        private ClientOfficial GetNewClientOfficial()
        {
            return configurator.Resolve<IEntityFactory>().Create<ClientOfficial>();
        }

        /// <summary>
        /// Copies exactly these eleven fields, including Id, so a copy keeps the stored row's id.
        /// SaveClientOfficial relies on that id to find the row again when writing back.
        /// </summary>
        public ClientOfficial CopyClientOfficial(ClientOfficial clientOfficialCopyFrom, ClientOfficial clientOfficialCopyTo)
        {
            clientOfficialCopyTo.Id = clientOfficialCopyFrom.Id;
            clientOfficialCopyTo.OfficialParentFk = clientOfficialCopyFrom.OfficialParentFk;
            clientOfficialCopyTo.OfficialFk = clientOfficialCopyFrom.OfficialFk;
            clientOfficialCopyTo.OfficialTypeFk = clientOfficialCopyFrom.OfficialTypeFk;
            clientOfficialCopyTo.FromDate = clientOfficialCopyFrom.FromDate;
            clientOfficialCopyTo.ToDate = clientOfficialCopyFrom.ToDate;
            clientOfficialCopyTo.NumberOfAStocks = clientOfficialCopyFrom.NumberOfAStocks;
            clientOfficialCopyTo.NumberOfBStocks = clientOfficialCopyFrom.NumberOfBStocks;
            clientOfficialCopyTo.Votes = clientOfficialCopyFrom.Votes;
            clientOfficialCopyTo.IsSelected = clientOfficialCopyFrom.IsSelected;
            clientOfficialCopyTo.CustomText = clientOfficialCopyFrom.CustomText;
            return clientOfficialCopyTo;
        }

        /// <summary>
        /// True when a copy differs from its stored link or is a new selected role.
        /// </summary>
        private bool HasChangesInOfficials()
        {
            foreach (var copy in ClientOfficialList)
            {
                // A copy is paired with its original by Id. A copy with no original counts as a
                // change only when it is selected, so an unselected new row is ignored.
                var original = OfficialOriginalValueList.FirstOrDefault(x => x.Id == copy.Id);
                if (original == null)
                {
                    if (copy.IsSelected) return true;
                    continue;
                }
                // The parent and child keys are not compared. For example, an original with Votes
                // 10 and a copy with Votes 12 gives true.
                if (original.IsSelected != copy.IsSelected || original.OfficialTypeFk != copy.OfficialTypeFk
                    || original.FromDate != copy.FromDate || original.ToDate != copy.ToDate
                    || original.NumberOfAStocks != copy.NumberOfAStocks || original.NumberOfBStocks != copy.NumberOfBStocks
                    || original.Votes != copy.Votes || original.CustomText != copy.CustomText)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the copies back into the facade's context; the caller saves the context.
        /// </summary>
        public bool SaveClientOfficial()
        {
            // Without a facade nothing is written and false is returned.
            if (Facade == null) return false;
            foreach (var clientOfficial in ClientOfficialList)
            {
                // A copy with no stored row is added only when selected; otherwise it is skipped.
                // A stored row receives the copy's fields when the copy is selected and is deleted
                // when it is not.
                var dbClientOfficial = Facade.GetClientOfficialById(clientOfficial.Id);
                if (dbClientOfficial == null)
                {
                    if (clientOfficial.IsSelected)
                        Facade.AddOfficialClient(clientOfficial);
                }
                else if (clientOfficial.IsSelected)
                    CopyClientOfficial(clientOfficial, dbClientOfficial);
                else
                    Facade.DeleteClientOfficials(dbClientOfficial);
            }
            return true;
        }

        private void OKCommandExecute()
        {
            // OK with no changes sets OkClicked to false, which gives the caller the same result
            // as Cancel.
            OkClicked = HasChangesInOfficials();
            ReturnedOnClose = OkClicked;
            CloseMe();
        }

        private void CancelCommandExecute()
        {
            OkClicked = false;
            ReturnedOnClose = false;
            CloseMe();
        }

        /// <summary>
        /// Closes the editor and asks the caller to go to the child official.
        /// </summary>
        private void JumpToPersonExecute()
        {
            if (ChildClientOfficialB.Value == null) return;
            // The id is set before the cancel path runs, so the caller sees OkClicked false
            // together with a target to navigate to.
            NavigateToOfficialId = ChildClientOfficialB.Value.Id;
            CancelCommandExecute();
        }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        private void CloseMe()
        {
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
