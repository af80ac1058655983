/*
 * Base for view models that hold a list of client officials, where derived classes supply the
 * hooks that set group visibility, fill their lists and react to the period dates. The
 * configurator passed in builds the visibility and period-date bound properties, and the After
 * callbacks on the date properties route into the derived hooks. Callers pass in the parent and
 * child persons through SetParentAndChildOfficial, and assigning ClientOfficialList runs a refill
 * hook. OfficialLists gathers, by reflection, the values of the bound properties that hold
 * official list view models.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    public abstract class OfficialGroupBase : ViewModelBase, IClientOfficialGroupBase
    {
        #region Поля класса

        /// <summary>
        /// Backing field for ClientOfficialList. A derived class that writes this field directly
        /// skips the SetClientOfficialList hook that the setter runs.
        /// </summary>
        protected ObservableCollection<ClientOfficial> clientOfficialList;
        protected Person parentOfficial;
        protected Person childClientOfficial;
        protected readonly ISetupConfigurator configurator;

        #endregion

        #region Свойства

        public IBoundProperty<bool> IsVisibleB { get; set; }
        public IBoundProperty<DateTime> CurrentPeriodStartDateB { get; set; }
        public IBoundProperty<DateTime> CurrentPeriodEndDateB { get; set; }
        public ObservableCollection<ClientOfficial> ClientOfficialList
        {
            get
            {
                return clientOfficialList;
            }
            set
            {
                // The field is stored before the hook runs, so SetClientOfficialList reads the new
                // list; assigning null or the same list still runs the hook.
                clientOfficialList = value;
                SetClientOfficialList();
            }
        }

        /// <summary>
        /// The group's lists, one per official type (the values of its bound list properties), in
        /// their declared order, as the editor's view shows them.
        /// </summary>
        public IList<IOfficialListVM> OfficialLists
        {
            get { return BoundValues<IOfficialListVM>(this); }
        }

        #endregion

        #region Конструктор

        protected OfficialGroupBase(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            IsVisibleB = configurator.Create<bool>();
            CurrentPeriodStartDateB = configurator.Create<DateTime>();
            // The lambda discards the new value it receives, so the derived hook must read the
            // property itself if it needs the date.
            CurrentPeriodStartDateB.After = (x) => AfterSetCurrentPeriodStartDate();
            CurrentPeriodEndDateB = configurator.Create<DateTime>();
            CurrentPeriodEndDateB.After = (x) => AfterSetCurrentPeriodEndDate();
        }

        #endregion

        #region Методы класса

        public void SetParentAndChildOfficial(Person parentOfficial, Person childClientOfficial)
        {
            // Both persons are stored first, so the two hooks that follow see them; visibility is
            // set before the lists receive the persons.
            this.parentOfficial = parentOfficial;
            this.childClientOfficial = childClientOfficial;

            SetVisibilityForGroup();
            SetParentAndChildOfficialToLists();
        }

        /// <summary>
        /// The values of the owner's bound properties whose value type is a T.
        /// </summary>
        internal static IList<T> BoundValues<T>(object owner) where T : class
        {
            // Reads the public properties of the runtime type and keeps those declared exactly as
            // IBoundProperty of a type assignable to T. It reads each one's Value property by
            // name, and drops null bound properties and values that are null or not a T.
            return owner.GetType().GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(IBoundProperty<>)
                            && typeof(T).IsAssignableFrom(p.PropertyType.GetGenericArguments()[0]))
                .Select(p => p.GetValue(owner, null))
                .Where(x => x != null)
                .Select(x => x.GetType().GetProperty("Value").GetValue(x, null) as T)
                .Where(x => x != null)
                .ToList();
        }

        #region Абстрактные методы

        public abstract void SetVisibilityForGroup();
        protected abstract void SetParentAndChildOfficialToLists();
        protected abstract void SetClientOfficialList();
        protected abstract void AfterSetCurrentPeriodStartDate();
        protected abstract void AfterSetCurrentPeriodEndDate();
        public abstract void CreateNewItem(int officialTypeId);

        #endregion

        #endregion
    }
}
