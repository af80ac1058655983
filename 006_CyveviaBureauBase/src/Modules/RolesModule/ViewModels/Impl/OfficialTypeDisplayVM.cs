/*
 * Backs one panel that lists the officials of one official type under a parent person, covering
 * both client officials and upward person roles. Setting the official type or the parent reruns
 * RefreshPanelVisible. That method asks a country-specific rule, chosen from the thread culture,
 * whether the parent's person type uses this official type, and derives the illegal-role flag and
 * panel visibility from the answer. The ShowOfficialInfo command opens the official editor, and
 * after OK it raises UpdatedOfficialEvent so subscribers can reload.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Modules.RolesModule.Tasks;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    /// <summary>
    /// Shows the officials of one official type for a person (downward client officials and upward
    /// person roles), and opens the official editor for one of them.
    /// </summary>
    public class OfficialTypeDisplayVM : IOfficialTypeDisplayVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly IEditOfficialInfoTask editOfficialInfoTask;

        public OfficialTypeDisplayVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // The editor task is resolved once here and reused for every click.
            editOfficialInfoTask = configurator.Resolve<IEditOfficialInfoTask>();

            ShowOfficialInfo = configurator.CreateCommand<ClientOfficial>(ExecuteShowOfficialInfo);

            // RefreshPanelVisible calls Any() on these values with no null check, so they start as
            // empty collections rather than null.
            ClientOfficialsB = configurator.Create<ObservableCollection<ClientOfficial>>();
            ClientOfficialsB.Value = new ObservableCollection<ClientOfficial>();
            UpwardRelationPersonsB = configurator.Create<ObservableCollection<UpwardPersonRole>>();
            UpwardRelationPersonsB.Value = new ObservableCollection<UpwardPersonRole>();
            NewClientOfficialsB = configurator.Create<ICollection<ClientOfficial>>();
            NewClientOfficialsB.Value = new List<ClientOfficial>();

            OfficialTypeObjectB = configurator.Create<OfficialType>();
            // The person-type rule is only evaluated once both the type and the parent are set.
            // Until then IsUsedByPersonTypeB keeps its starting value of true.
            OfficialTypeObjectB.After = x => { AfterSetOfficialType(); };
            ClientOfficialObjectB = configurator.Create<ClientOfficial>();
            ParentOfficialB = configurator.Create<Person>();
            ParentOfficialB.After = x => { AfterSetParentOfficial(); };

            CurrentPeriodStartDateB = configurator.Create<DateTime>();
            CurrentPeriodEndDateB = configurator.Create<DateTime>();
            IsUsedByPersonTypeB = configurator.Create<bool>(true);
            IllegalRoleB = configurator.Create<bool>(false);
            IsUpwardRelationB = configurator.Create<bool>(false);
            IsPanelVisible = configurator.Create<bool>(false);
        }

        public ICommand ShowOfficialInfo { get; set; }

        public IBoundProperty<ObservableCollection<ClientOfficial>> ClientOfficialsB { get; set; }
        public IBoundProperty<ObservableCollection<UpwardPersonRole>> UpwardRelationPersonsB { get; set; }
        public IBoundProperty<ICollection<ClientOfficial>> NewClientOfficialsB { get; set; }
        public IBoundProperty<OfficialType> OfficialTypeObjectB { get; set; }
        public IBoundProperty<Person> ParentOfficialB { get; set; }
        public IBoundProperty<ClientOfficial> ClientOfficialObjectB { get; set; }
        public IBoundProperty<bool> IsUsedByPersonTypeB { get; set; }
        public IBoundProperty<bool> IllegalRoleB { get; set; }
        public IBoundProperty<bool> IsUpwardRelationB { get; set; }
        public IBoundProperty<bool> IsPanelVisible { get; set; }
        public IBoundProperty<DateTime> CurrentPeriodStartDateB { get; set; }
        public IBoundProperty<DateTime> CurrentPeriodEndDateB { get; set; }

        public IClientDataFacade Facade { get; set; }
        public IPartnerDataFacade PartnerDataFacade { get; set; }

        public bool IsEditMode { get; set; }

        public event EventHandler<EventArgs> UpdatedOfficialEvent;

        private void AfterSetOfficialType()
        {
            RefreshPanelVisible();
        }

        private void AfterSetParentOfficial()
        {
            RefreshPanelVisible();
        }

        /// <summary>
        /// Works out by the country rules whether the parent's person type uses this official type;
        /// a panel holding officials stays visible, and such officials are flagged when the type is
        /// not used.
        /// </summary>
        public void RefreshPanelVisible()
        {
            // A missing PersonTypeFk becomes 0 through GetValueOrDefault, and 0 is what the
            // country rule is then asked about.
            if (OfficialTypeObjectB.Value != null && ParentOfficialB.Value != null)
                IsUsedByPersonTypeB.Value = SetControlVisibility(ParentOfficialB.Value.PersonTypeFk.GetValueOrDefault(), OfficialTypeObjectB.Value);

            bool hasOfficials = ClientOfficialsB.Value.Any() || UpwardRelationPersonsB.Value.Any();
            // Only client officials raise the flag, while upward persons keep the panel visible
            // without it. For example, a type that is not used, with two client officials and no
            // upward persons, gives IllegalRoleB true and IsPanelVisible true. With no officials
            // at all, both are false.
            IllegalRoleB.Value = !IsUsedByPersonTypeB.Value && ClientOfficialsB.Value.Any();
            IsPanelVisible.Value = IsUsedByPersonTypeB.Value || hasOfficials;
        }

        private bool SetControlVisibility(int parentPersonType, OfficialType officialType)
        {
            // The culture picks the rule set: Sweden, Norway or Denmark. Any other culture throws
            // NotImplementedException, which surfaces from RefreshPanelVisible as soon as both the
            // type and the parent are set.
            if (ThreadCurrentCulturesHelper.IsSweden)
                return configurator.Resolve<ISE_OfficialTypeDisplay>().SetControlVisibility(parentPersonType, officialType);
            if (ThreadCurrentCulturesHelper.IsNorway)
                return configurator.Resolve<INO_OfficialTypeDisplay>().SetControlVisibility(parentPersonType, officialType);
            if (ThreadCurrentCulturesHelper.IsDenmark)
                return configurator.Resolve<IDK_OfficialTypeDisplay>().SetControlVisibility(parentPersonType, officialType);
            throw new NotImplementedException("SetControlVisibility not implemented for:" + ThreadCurrentCulturesHelper.CultureName);
        }

        /// <summary>
        /// Opens the official editor for an official in the list; only editable panels (those given a
        /// facade) open it, and only in edit mode.
        /// </summary>
        private void ExecuteShowOfficialInfo(ClientOfficial clientOfficial)
        {
            // Also returns quietly on an empty row or a missing parent, so a click before
            // ParentOfficialB is set does nothing.
            if (clientOfficial == null || !IsEditMode || Facade == null || ParentOfficialB.Value == null) return;

            // OfficialTypeObjectB.Value is dereferenced for its Id, so the type must be set. The
            // editor receives the period from the bound start and end dates.
            var editor = editOfficialInfoTask.Do(ParentOfficialB.Value, clientOfficial.Official, OfficialTypeObjectB.Value.Id,
                CurrentPeriodStartDateB.Value, CurrentPeriodEndDateB.Value, Facade);
            RefreshView(editor);
        }

        /// <summary>
        /// After OK the owner reloads every official through UpdatedOfficialEvent.
        /// </summary>
        private void RefreshView(IClientOfficialEditorVM editor)
        {
            // No event is raised if the editor comes back null, is closed without OK, or nobody
            // has subscribed.
            if (editor != null && editor.OkClicked && UpdatedOfficialEvent != null)
                UpdatedOfficialEvent(this, EventArgs.Empty);
        }
    }
}
