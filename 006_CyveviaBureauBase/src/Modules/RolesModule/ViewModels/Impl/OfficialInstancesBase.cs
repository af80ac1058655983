/*
 * Builds and fills the per-role display view models for the person held in Subject, one
 * IOfficialTypeDisplayVM per official type. Concrete subclasses implement SetUpInstances to create
 * those view models through SetUpInstance or SetUpUpwardInstance, and GetOfficials to load and
 * push data into them through SetObjectValues, GetUpwardRelation and SetPartnersObjectValues.
 * Facade, Subject and CurrentPeriodFilter are shared state set from outside and read by every fill
 * method. Every created view model reports edits back through UpdatedOfficialEvent, which calls
 * GetOfficials again so that all views are refreshed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    public abstract class OfficialInstancesBase : IOfficialInstancesBase
    {
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Both tasks are resolved once in the constructor and kept for subclasses to use when they
        /// load officials.
        /// </summary>
        protected IGetClientOfficialsForOfficialParentTask getClientOfficialsForOfficialParentTask;
        protected IGetClientOfficialParentForOfficialAndTypeTask getClientOfficialParentForOfficialAndTypeTask;

        public IClientDataFacade Facade { get; set; }

        public Person Subject { get; set; }

        public PeriodFilterItem CurrentPeriodFilter { get; set; }

        protected enum RelationType
        {
            /// <summary>
            /// O is person's official, P is official
            /// </summary>
            Regular = 0,
            /// <summary>
            /// O is official, P is official
            /// </summary>
            Upward = 1,
            /// <summary>
            /// O is official, P is official
            /// </summary>
            UpwardEditable = 2
        }

        public OfficialInstancesBase(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            getClientOfficialsForOfficialParentTask = configurator.Resolve<IGetClientOfficialsForOfficialParentTask>();
            getClientOfficialParentForOfficialAndTypeTask = configurator.Resolve<IGetClientOfficialParentForOfficialAndTypeTask>();
        }

        public abstract void SetUpInstances(bool bReadOnly);

        public abstract void GetOfficials();


        /// <summary>
        /// Byter plats på items så att de blir i samma ordning som i andra collections.
        /// </summary>
        public void Sort<T>(ObservableCollection<T> collection, Comparison<T> comparison)
        {
            // The sort runs on a copy, and the live collection is then reordered in place with
            // Move, so bound views get move notifications instead of a replaced collection.
            var sortableList = new List<T>(collection);
            sortableList.Sort(comparison);

            for (var i = 0; i < sortableList.Count; i++)
            {
                // For example, the collection C,A,B sorts to A,B,C: at i=0, A moves from 1 to 0,
                // giving A,C,B; at i=1, B moves from 2 to 1, giving A,B,C; at i=2, C is already in
                // place.
                collection.Move(collection.IndexOf(sortableList[i]), i);
            }
        }

        /// <summary>
        /// Jämför både ToDate och FromDate i clientOfficial.
        /// </summary>
        private Comparison<ClientOfficial> GetSortComparison()
        {
            // Officials without a ToDate (still active) come first, ordered by name, and ended
            // officials follow.
            return (a, b) =>
            {
                if (!a.ToDate.HasValue && !b.ToDate.HasValue)
                {
                    return a.Official.PersonFullNameWithCompanyFallback.CompareTo(b.Official.PersonFullNameWithCompanyFallback);
                }
                else if (!a.ToDate.HasValue && b.ToDate.HasValue)
                {
                    return -1;
                }
                else if (a.ToDate.HasValue && !b.ToDate.HasValue)
                {
                    return 1;
                }
                else if (a.FromDate.HasValue && b.FromDate.HasValue)
                {
                    // The arguments are reversed so that the official with the later FromDate
                    // sorts first.
                    return b.FromDate.Value.CompareTo(a.FromDate.Value);
                }

                // This is reached when both have a ToDate and at least one lacks a FromDate; such
                // pairs count as equal.
                return 0;
            };
        }

        /// <summary>
        /// RelationType Regular sätter person och clientOfficial objekten på IOfficialDisplayVM
        /// RelationType Upward sätter ett nytt UpwardPersonRole med hjälp av person från clientOfficial på IOfficialDisplayVM
        /// </summary>
        /// <param name="officialTypeDisplayVM"></param>
        /// <param name="clientOfficialList">En lista med client officials</param>
        /// <param name="relationType">Ser till att regelmässiga sätts i Person på IOfficialTypeDisplayVM och ev Upward sätts i UpwardRelationPersons på IOfficialTypeDisplayVM</param>
        protected void SetObjectValues(IOfficialTypeDisplayVM officialTypeDisplayVM, ObservableCollection<ClientOfficial> clientOfficialList, RelationType relationType = RelationType.Regular)
        {
            // The list is sorted in place before either branch uses it, so both the regular list
            // and the upward persons appear in the same order.
            Sort(clientOfficialList, GetSortComparison());

            if (relationType == RelationType.Upward || relationType == RelationType.UpwardEditable)
            {
                // Upward persons are rebuilt from scratch on each call, so repeated refreshes do
                // not pile up entries.
                officialTypeDisplayVM.UpwardRelationPersonsB.Value.Clear();

                foreach (var official in clientOfficialList)
                {
                    // A new context is resolved and disposed for each official, and the person
                    // looked up is the one whose Id equals the official's OfficialParentFk.
                    using (IBureauDbContext context = configurator.Resolve<IBureauDbContext>())
                    {
                        var person = context.People.FirstOrDefault(x => x.Id == official.OfficialParentFk);
                        // Officials whose parent person is not found are skipped without error.
                        if (person != null)
                        {
                            // Only UpwardEditable passes true here; Upward entries are created
                            // with false.
                            var upwardPersonRole = new UpwardPersonRole(person, official, (relationType == RelationType.UpwardEditable));

                            officialTypeDisplayVM.UpwardRelationPersonsB.Value.Add(upwardPersonRole);
                        }
                    }
                }
            }
            else
            {
                // Subject must be set for the regular path, because its Officials collection
                // becomes the view's list for new officials.
                officialTypeDisplayVM.ClientOfficialsB.Value = clientOfficialList;
                officialTypeDisplayVM.NewClientOfficialsB.Value = this.Subject.Officials;
            }

            // A non-empty list for a type the person type does not use marks the role as illegal
            // and forces the type to count as used, so that it is still shown.
            if (!officialTypeDisplayVM.IsUsedByPersonTypeB.Value && clientOfficialList.Any())
            {
                officialTypeDisplayVM.IllegalRoleB.Value = true;
                officialTypeDisplayVM.IsUsedByPersonTypeB.Value = true;
            }
            SetCurrentPeriodFilter(officialTypeDisplayVM);

            // Upward relations are given no parent or facade; the partner facade created after
            // this step always reuses Facade.Context, so Facade must be set before this method is
            // called.
            if (relationType == RelationType.Regular || relationType == RelationType.UpwardEditable)
            {
                officialTypeDisplayVM.ParentOfficialB.Value = Subject;
                officialTypeDisplayVM.Facade = Facade;
            }
            //Sätter visibility för Panelerna
            officialTypeDisplayVM.RefreshPanelVisible();

            //Sätter ny partnerDataFacade med contexten från den stora huvud-facaden
            officialTypeDisplayVM.PartnerDataFacade = configurator.Container.Resolve<IPartnerDataFacade>(new ParameterOverride("context", Facade.Context));
        }


        protected void SetPartnersObjectValues(IOfficialTypeDisplayVM officialTypeDisplayVM)
        {
            // Upward persons are cleared before the query, so if no partners are returned the list
            // stays empty.
            officialTypeDisplayVM.UpwardRelationPersonsB.Value.Clear();

            // This must run before the partner query, because the query reads the period dates
            // that this call writes to the view model.
            SetCurrentPeriodFilter(officialTypeDisplayVM);

            //Hämtar klientens betydande partners under perioden
            using (IPartnerDataFacade partnerFacade = configurator.Resolve<IPartnerDataFacade>())
            {
                var partners = partnerFacade.GetClientPartnersByFiscalYear(
                                        Subject.Id,
                                        officialTypeDisplayVM.CurrentPeriodStartDateB.Value,
                                        officialTypeDisplayVM.CurrentPeriodEndDateB.Value);
                if (partners != null)
                {
                    foreach (Person partner in partners)
                    {
                        // Each partner is wrapped with a new, empty ClientOfficial and is not
                        // editable.
                        var upwardPersonRole = new UpwardPersonRole(partner, new ClientOfficial(), false);
                        officialTypeDisplayVM.UpwardRelationPersonsB.Value.Add(upwardPersonRole);
                    }
                }
            }
        }

        protected IOfficialTypeDisplayVM SetUpInstance(List<OfficialType> officialTypeList, OfficialTypeEnum officialTypeEnum, bool bReadOnly)
        {
            IOfficialTypeDisplayVM officialTypeDisplayVM = configurator.Resolve<IOfficialTypeDisplayVM>();
            // The view model is editable only when the caller does not ask for read-only mode.
            officialTypeDisplayVM.IsEditMode = !bReadOnly;

            // Any edit reported by the view model reloads all officials through the subclass's
            // GetOfficials.
            officialTypeDisplayVM.UpdatedOfficialEvent += UpdatedOfficialEvent;

            // If no official type in the list has a matching Id, the type object is set to null.
            officialTypeDisplayVM.OfficialTypeObjectB.Value = GetOfficialType(officialTypeList, officialTypeEnum);

            return officialTypeDisplayVM;
        }

        /// <summary>
        /// It performs the same steps as SetUpInstance.
        /// </summary>
        protected IOfficialTypeDisplayVM SetUpUpwardInstance(List<OfficialType> officialTypeList, OfficialTypeEnum officialTypeEnum, bool bReadOnly)
        {
            IOfficialTypeDisplayVM officialTypeDisplayVM = configurator.Resolve<IOfficialTypeDisplayVM>();
            officialTypeDisplayVM.IsEditMode = !bReadOnly;

            officialTypeDisplayVM.UpdatedOfficialEvent += UpdatedOfficialEvent;

            officialTypeDisplayVM.OfficialTypeObjectB.Value = GetOfficialType(officialTypeList, officialTypeEnum);

            return officialTypeDisplayVM;
        }

        /// <summary>
        /// Hämtar de ClientOfficials som har aktuell person som OfficialParent.
        /// </summary>
        /// <param name="upwardRelationList"></param>
        /// <param name="officialTypeEnum"></param>
        internal void GetUpwardRelation(ObservableCollection<ClientOfficial> upwardRelationList, OfficialTypeEnum officialTypeEnum)
        {
            //Skapar en lista med alla ClientOfficial som har aktuell person som OfficialParent-
            var clientOfficials = getClientOfficialParentForOfficialAndTypeTask.Do(Facade.Context, Subject.Id, (int)officialTypeEnum, CurrentPeriodFilter.StartDate, CurrentPeriodFilter.EndDate);

            // Results are appended without clearing the list first; the query also dereferences
            // CurrentPeriodFilter, so it must not be null here.
            foreach (var clientOfficial in clientOfficials)
            {
                upwardRelationList.Add(clientOfficial);
            }
        }

        /// <summary>
        /// Copies the period bounds onto the view model; when no filter is set, the widest possible
        /// range is used.
        /// </summary>
        private void SetCurrentPeriodFilter(IOfficialTypeDisplayVM officialTypeDisplayVM)
        {
            if (CurrentPeriodFilter != null)
            {
                officialTypeDisplayVM.CurrentPeriodStartDateB.Value = CurrentPeriodFilter.StartDate;
                officialTypeDisplayVM.CurrentPeriodEndDateB.Value = CurrentPeriodFilter.EndDate;
            }
            else
            {
                // DateTime.MinValue here is what OfficialListVM.ExecuteAddOfficial later checks to
                // decide that there is no real period start.
                officialTypeDisplayVM.CurrentPeriodStartDateB.Value = DateTime.MinValue;
                officialTypeDisplayVM.CurrentPeriodEndDateB.Value = DateTime.MaxValue;
            }
        }

        #region Static methods

        private static OfficialType GetOfficialType(List<OfficialType> otList, OfficialTypeEnum officialTypeEnum)
        {
            // Matches the enum's integer value against the OfficialType Id, and List.Find returns
            // null when nothing matches.
            return otList.Find(fy => fy.Id == (int)officialTypeEnum);
        }
        #endregion

        private void UpdatedOfficialEvent(object sender, EventArgs e)
        {
            GetOfficials();
        }
    }
}
