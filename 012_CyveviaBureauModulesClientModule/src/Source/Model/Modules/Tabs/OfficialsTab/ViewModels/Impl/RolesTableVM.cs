/*
 * Shows the officials attached to one parent person as two tables of rows, one per linked person
 * and filtered by a date period: Roles holds the parent's own officials and UpwardRoles holds
 * people for whom the parent is an official. Init supplies the parent and data facade and triggers
 * LoadData, which rebuilds both collections from query tasks. Selecting a person, picking a
 * partner's employee, creating a new person or choosing Edit all go through ShowRoleEditor, which
 * opens the editor and, on OK, saves the facade and reloads. Delete removes a row's records
 * through the facade after confirmation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Modules.RolesModule.Model;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.Views;
using Cyvevia.Bureau.Base.Modules.RolesModule.Tasks;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.ViewModels.Impl
{
    /// <summary>
    /// Needs Init before any selection or command runs, because facade and officialParent stay null
    /// until then.
    /// </summary>
    public class RolesTableVM : ViewModelBase
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;

        private readonly IGetClientOfficialsForOfficialParentTask getOfficialsTask;
        private readonly IGetClientOfficialParentForOfficialAndTypeTask getParentOfficialsTask;
        private readonly IShowDialogTask showDialogTask;
        private readonly IEditOfficialInfoTask editOfficialInfoTask;
        private Person officialParent;
        private IClientDataFacade facade;

        /// <summary>
        /// Backing field that Init writes directly, so that passing a filter to Init does not
        /// reload once for the filter and again at the end of Init.
        /// </summary>
        private PeriodFilterItem currentPeriodFilter;

        public RolesTableVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;

            getOfficialsTask = configurator.Resolve<IGetClientOfficialsForOfficialParentTask>();
            getParentOfficialsTask = configurator.Resolve<IGetClientOfficialParentForOfficialAndTypeTask>();
            showDialogTask = configurator.Resolve<IShowDialogTask>();
            editOfficialInfoTask = configurator.Resolve<IEditOfficialInfoTask>();

            Roles = new ObservableCollection<RoleItem>();
            UpwardRoles = new ObservableCollection<RoleItem>();
            // Setting the property runs LoadData, so Roles and UpwardRoles must already exist;
            // with no parent yet it only clears them and returns before the facade is touched.
            CurrentPeriodFilter = new PeriodFilterItem(ResourcesBureauBase.All, DateTimeHelper.GetMinDateTime(), DateTimeHelper.GetMaxDateTime());
            EmployeeList = new ObservableCollection<Person>();

            NewOfficialCommand = configurator.CreateCommand(NewOfficialExecute);
            DeleteRoleCommand = configurator.CreateCommand<RoleItem>(DeleteRoleExecute);
            EditRoleCommand = configurator.CreateCommand<RoleItem>(EditRoleExecute);
        }

        public ObservableCollection<RoleItem> Roles { get; private set; }

        public ObservableCollection<RoleItem> UpwardRoles { get; private set; }

        public int LoggedInAdminOfficeId
        {
            get
            {
                return appServices.ActiveAdministratorOfficeId.Value;
            }
        }

        /// <summary>
        /// The getter always returns null, so a selection acts as a one-shot trigger. Raising the
        /// change makes the bound view read null back and clear its selection. The person is then
        /// reloaded from the facade by id, and the editor opens only if the facade finds it.
        /// </summary>
        public Person OfficialPersonSelected
        {
            get
            {
                return null;
            }
            set
            {
                if (value != null)
                {
                    var person = facade.GetPersonById(value.Id);
                    RaisePropertyChanged(() => OfficialPersonSelected);
                    if (person != null)
                    {
                        ShowRoleEditor(person);
                    }
                }
            }
        }

        /// <summary>
        /// Each set rebuilds EmployeeList from the partner's member people; setting null leaves the
        /// list empty. CanSelectEmployee is re-announced because it depends on the list count.
        /// </summary>
        public Person PartnerSelected
        {
            get
            {
                return null;
            }
            set
            {
                EmployeeList.Clear();
                if (value != null)
                {
                    List<Person> personList = value.PartnerMember_Partner.Select(x => x.PersonMember).ToList();
                    foreach (var p in personList)
                    {
                        EmployeeList.Add(p);
                    }
                }
                RaisePropertyChanged(() => CanSelectEmployee);
            }
        }

        public ObservableCollection<Person> EmployeeList { get; set; }

        public bool CanSelectEmployee
        {
            get { return EmployeeList.Count > 0; }
        }

        /// <summary>
        /// Resetting PartnerSelected to null clears EmployeeList, so CanSelectEmployee turns false.
        /// The extra notification makes the view drop its partner pick as well.
        /// </summary>
        public int? EmployeeSelectedId
        {
            get
            {
                return null;
            }
            set
            {
                if (value.HasValue)
                {
                    var employee = facade.GetPersonById(value.Value);
                    PartnerSelected = null;
                    RaisePropertyChanged(() => PartnerSelected);
                    if (employee != null)
                    {
                        ShowRoleEditor(employee);
                    }
                }
            }
        }

        public ICommand NewOfficialCommand { get; private set; }

        public ICommand DeleteRoleCommand { get; private set; }

        public ICommand EditRoleCommand { get; private set; }

        /// <summary>
        /// Every set reloads both tables, even when the same filter is assigned again. A null
        /// filter is stored, but LoadData then returns without clearing the old rows.
        /// </summary>
        public PeriodFilterItem CurrentPeriodFilter
        {
            get { return currentPeriodFilter; }
            set
            {
                currentPeriodFilter = value;
                LoadData();
            }
        }

        /// <summary>
        /// With no periodFilter, the current filter is kept; in a fresh instance that is the
        /// constructor's "All" range from the minimum to the maximum date.
        /// </summary>
        public void Init(Person officialParent, IClientDataFacade facade, PeriodFilterItem periodFilter = null)
        {
            this.officialParent = officialParent;
            this.facade = facade;

            if (periodFilter != null)
            {
                currentPeriodFilter = periodFilter;
            }

            LoadData();
        }

        /// <summary>
        /// Rebuilds both tables from scratch. A null filter leaves existing rows untouched, while a
        /// null parent empties both tables.
        /// </summary>
        private void LoadData()
        {
            if (CurrentPeriodFilter == null)
            {
                return;
            }

            Roles.Clear();
            UpwardRoles.Clear();

            if (officialParent == null)
            {
                return;
            }

            // Returns the parent's official records that fall within the filter's start and end
            // dates.
            var officials = getOfficialsTask.Do(facade.Context, officialParent.Id, CurrentPeriodFilter.StartDate, CurrentPeriodFilter.EndDate);

            // Only records with IsSelected set are kept. They are grouped by the official person,
            // so a person holding two records, for example types X and Y, becomes one row with two
            // OfficialRecords. Rows are sorted by PersonFullNameWithCompanyFallback, and the query
            // is deferred until the foreach below.
            var roleItems = officials.Where(x => x.IsSelected).GroupBy(
                x => x.Official,
                x => x,
                (key, grp) => new RoleItem
                                    {
                                        OfficialPerson = key,
                                        OfficialRecords =
                                            grp.Select(
                                                x =>
                                                    {
                                                        // StartDate is null only when FromDate is at or
                                                        // before the minimum date and ToDate is null. For
                                                        // example, FromDate equal to the minimum with no
                                                        // ToDate shows no start, but the same FromDate with
                                                        // a ToDate set keeps the minimum date.
                                                        var recordItem = new RoleItem.OfficialRecord
                                                                         {
                                                                             Id = x.Id,
                                                                             TypeName = x.OfficialType.Name,
                                                                             StartDate = x.FromDate <= DateTimeHelper.GetMinDateTime() && x.ToDate == null ? (DateTime?)null : x.FromDate,
                                                                             StopDate = x.ToDate
                                                                         };

                                                        return recordItem;
                                                    }).ToArray(),
                                    }).OrderBy(x => x.OfficialPerson.PersonFullNameWithCompanyFallback);

            foreach (var roleItem in roleItems)
            {
                Roles.Add(roleItem);
            }

            // Upward relations

            var upwardOfficialTypes = Enum.GetNames(typeof(OfficialTypeEnum))
                                          .Select(x => Enum.Parse(typeof(OfficialTypeEnum), x))
                                          .Where(x => OfficialTypeUpwardRelations.GetUpwardRelationName((OfficialTypeEnum)x) != null);

            // One query runs per OfficialTypeEnum value that has an upward relation name. The
            // results are merged, filtered on IsSelected and grouped by OfficialParent, so each
            // row shows the person on the other side of the link. Each record's TypeName is the
            // upward relation name, not the type's own name.
            var roleUpwardItems = upwardOfficialTypes.SelectMany(x => getParentOfficialsTask.Do(facade.Context, officialParent.Id, (int)x, CurrentPeriodFilter.StartDate, CurrentPeriodFilter.EndDate)).Where(x => x.IsSelected).GroupBy(
                x => x.OfficialParent,
                x => x,
                (key, grp) => new RoleItem
                              {
                                  OfficialPerson = key,
                                  OfficialRecords =
                                      grp.Select(
                                          x =>
                                              {
                                                  // Uses the same open-start rule as the downward
                                                  // records, so the two tables show dates the same
                                                  // way.
                                                  var recordItem = new RoleItem.OfficialRecord
                                                                   {
                                                                       Id = x.Id,
                                                                       TypeName = OfficialTypeUpwardRelations.GetUpwardRelationName((OfficialTypeEnum)x.OfficialTypeFk),
                                                                       StartDate = x.FromDate <= DateTimeHelper.GetMinDateTime() && x.ToDate == null ? (DateTime?)null : x.FromDate,
                                                                       StopDate = x.ToDate
                                                                   };

                                                  return recordItem;
                                              }).ToArray(),
                              }).OrderBy(x => x.OfficialPerson.PersonFullNameWithCompanyFallback).ToList();

            // The ToList above materialises the sorted rows before they are added one by one to
            // the bound collection.
            roleUpwardItems.ForEach(x => UpwardRoles.Add(x));
        }

        /// <summary>
        /// Opens the new-person dialog. On OK, a newly entered PersonB is saved first so it has an
        /// id; otherwise a pre-existing person chosen instead is used. Cancel, or neither person
        /// set, ends without opening the editor.
        /// </summary>
        private void NewOfficialExecute()
        {
            var vm = configurator.Resolve<IAddNewPersonVM>();

            var options = new DialogOptions
                              {
                                  DialogTitle = ResourcesBureauBase.Create_New_Official,
                                  AllowResize = true,
                                  DialogSize = new Size(950, 600)
                              };

            bool? result = showDialogTask.Do(vm, typeof(AddNewPersonView), options, vm.IsOkAllowed);

            int? newPersonId = null;

            if (result == true)
            {
                if (vm.PersonB.Value != null)
                {
                    vm.SavePerson();
                    newPersonId = vm.PersonB.Value.Id;
                }
                else if (vm.PreExistingToUseInstead != null)
                {
                    newPersonId = vm.PreExistingToUseInstead.Id;
                }
            }

            if (newPersonId != null)
            {
                // The person is reloaded through this view model's facade before being passed to
                // the editor.
                ShowRoleEditor(facade.GetPersonById(newPersonId.Value));
            }
        }

        /// <summary>
        /// A null row is ignored, so the command does nothing without a bound item.
        /// </summary>
        private void EditRoleExecute(RoleItem roleItem)
        {
            if (roleItem != null)
            {
                ShowRoleEditor(roleItem.OfficialPerson);
            }
        }

        /// <summary>
        /// After OK, every ClientOfficial record in the row is looked up by id and deleted through
        /// the facade. Cancel leaves both data and tables unchanged.
        /// </summary>
        private void DeleteRoleExecute(RoleItem roleItem)
        {
            if (DialogProvider.MessageBox.OkCancel.Show(string.Format(ResourcesClientModule.Do_You_Want_To_Remove_RolePerson_X, roleItem.OfficialPerson.PersonFullNameWithCompanyFallback), ResourcesClientModule.Remove_RolePerson) == DialogProvider.MessageBox.OkCancelDialogResult.Ok)
            {
                var clientOfficialIDs = roleItem.OfficialRecords.Select(x => x.Id).ToList();

                foreach (int clientOfficialId in clientOfficialIDs)
                {
                    var clientOfficialToEdit = facade.GetClientOfficialById(clientOfficialId);
                    facade.DeleteClientOfficials(clientOfficialToEdit);
                }

                // A row lives in only one of the two tables; Remove returns false when the row is
                // not in Roles, so UpwardRoles is tried next.
                if (!Roles.Remove(roleItem))
                {
                    UpwardRoles.Remove(roleItem);
                }
            }
        }

        /// <summary>
        /// Runs the editor for the parent and given person over the current filter's dates with
        /// this facade. The navigation and OK checks below are independent, so a single edit can
        /// both open another person's tab and save.
        /// </summary>
        private void ShowRoleEditor(Person rolePerson)
        {
            IClientOfficialEditorVM editVM = editOfficialInfoTask.Do(
                officialParent,
                rolePerson,
                null,
                CurrentPeriodFilter.StartDate,
                CurrentPeriodFilter.EndDate,
                facade);

            if (editVM.NavigateToOfficialId != null)
            {
                // If the requested person no longer loads from the facade, the user gets a message
                // instead of a tab.
                Person personToOpen = facade.GetPersonById(editVM.NavigateToOfficialId.Value);
                if (personToOpen != null)
                {
                    appServices.OpenPersonDetailTabByPermission(personToOpen);
                }
                else
                {
                    DialogProvider.MessageBox.Ok.Show(
                        ResourcesBureauBase.Could_Not_Show_Person_Contact_Your_Administrator);
                }
            }

            if (editVM.OkClicked)
            {
                // Saving before LoadData makes the reload read the edited state, not the state
                // before the edit.
                facade.Save();
                LoadData();
            }
        }

        #region Row models

        /// <summary>
        /// Row model shared by both tables: one person plus the records that link that person to
        /// the parent.
        /// </summary>
        public class RoleItem
        {
            #region Models

            public class OfficialRecord
            {
                /// <summary>
                /// Holds the ClientOfficial id that DeleteRoleExecute uses to fetch and delete the
                /// record.
                /// </summary>
                public int Id;

                public string TypeName { get; set; }
                public DateTime? StartDate { get; set; }
                public DateTime? StopDate { get; set; }
            }

            #endregion

            #region Properties

            public Person OfficialPerson { get; set; }
            public IList<OfficialRecord> OfficialRecords { get; set; }        

            public string OfficialTypeNames
            {
                get
                {
                    // Joins distinct type names in sorted order; for example, records typed "B",
                    // "A" and "B" give "A | B". OfficialRecords must be non-null when this is
                    // read.
                    return string.Join(" | ", OfficialRecords.Select(x => x.TypeName).Distinct().OrderBy(x => x));
                }
            }

            #endregion
        }

        #endregion
    }
}
