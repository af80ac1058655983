/*
 * Is the view model for one official type of one parent person: it holds that type's edit rows,
 * decides whether the type is shown, and adds or removes rows. Setting ParentOfficialB,
 * ChildClientOfficialB or OfficialTypeB recomputes the name and visibility from the database and
 * the current culture's display rules. The AddOfficial command, and CreateNewItem, build a new
 * ClientOfficial, append it to ClientOfficialList and to the row list, while a row's delete event
 * deselects and removes it. IsIllegalOfficialB, once true, keeps the type visible and blocks
 * further adds.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Modules.RolesModule.Model;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    public class OfficialListVM : IOfficialListVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly IOfficialTypeCanHaveNonNullStartDateTask officialTypeCanHaveNonNullStartDateTask;
        /// <summary>
        /// It is loaded by SetVisibility and later read by GetShowThisType, so visibility checks
        /// reuse the type from the last refresh.
        /// </summary>
        private OfficialType currentOfficialType;

        public ICommand AddOfficial { get; set; }

        public IBoundProperty<Person> ChildClientOfficialB { get; set; }
        public IBoundProperty<Person> ParentOfficialB { get; set; }

        public IBoundProperty<string> TypeNameB { get; set; }
        public IBoundProperty<Boolean> IsUpwardRelationB { get; set; }

        public IBoundProperty<Boolean> IsVisibleB { get; set; }
        public IBoundProperty<Boolean> IsIllegalOfficialB { get; set; }

        public IBoundProperty<OfficialTypeEnum> OfficialTypeB { get; set; }

        public IBoundCollection<IOfficialTypeEditBaseVM> OfficialsListB { get; set; }

        public ObservableCollection<ClientOfficial> ClientOfficialList { get; set; }

        public IBoundProperty<DateTime> CurrentPeriodStartDateB { get; set; }
        public IBoundProperty<DateTime> CurrentPeriodEndDateB { get; set; }

        /// <summary>
        /// En Constructor
        /// </summary>
        /// <param name="configurator"></param>
        public OfficialListVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // The command can run only when AddOfficialCanExecute allows it.
            AddOfficial = configurator.CreateCommand<object>(ExecuteAddOfficial, AddOfficialCanExecute);
            officialTypeCanHaveNonNullStartDateTask = configurator.Resolve<IOfficialTypeCanHaveNonNullStartDateTask>();

            ChildClientOfficialB = configurator.Create<Person>();
            // A change to the child, the parent or the type triggers the same full visibility
            // refresh.
            ChildClientOfficialB.After = x =>
            {
                AfterSetChildClientOfficial();
            };

            ParentOfficialB = configurator.Create<Person>();
            ParentOfficialB.After = x =>
            {
                AfterSetParentOfficial();
            };

            CurrentPeriodStartDateB = configurator.Create<DateTime>();
            CurrentPeriodEndDateB = configurator.Create<DateTime>();
            OfficialsListB = configurator.CreateCollection<IOfficialTypeEditBaseVM>();
            TypeNameB = configurator.Create<string>();
            IsUpwardRelationB = configurator.Create<Boolean>(false);
            IsVisibleB = configurator.Create<Boolean>();
            IsVisibleB.Value = false;
            IsIllegalOfficialB = configurator.Create<Boolean>();
            // The initial false is assigned before the After handler is attached, so it does not
            // trigger AfterSetIsIllegalOfficial.
            IsIllegalOfficialB.Value = false;
            IsIllegalOfficialB.After = x =>
            {
                AfterSetIsIllegalOfficial();
            };

            OfficialTypeB = configurator.Create<OfficialTypeEnum>();
            OfficialTypeB.After = x =>
            {
                AfterSetOfficialType();
            };
        }

        private void AfterSetIsIllegalOfficial()
        {
            // Only a change to true affects visibility; going back to false leaves it unchanged.
            if (IsIllegalOfficialB.Value)
                IsVisibleB.Value = true;
        }

        private void AfterSetParentOfficial()
        {
            SetVisibility();
        }

        private void AfterSetChildClientOfficial()
        {
            SetVisibility();
        }

        private void AfterSetOfficialType()
        {
            SetVisibility();
        }

        private void SetVisibility()
        {
            try
            {
                // Nothing is loaded until a parent is known; before that, only the illegal flag
                // can make the type visible.
                if (ParentOfficialB.Value != null)
                {
                    using (var context = configurator.Resolve<IBureauDbContext>())
                    {
                        currentOfficialType =
                            context.OfficialTypes.Where(x => x.Id == (int)OfficialTypeB.Value).SingleOrDefault();
                        // Upward relations use the upward name for the type when one exists,
                        // otherwise the regular name followed by two asterisks.
                        TypeNameB.Value = !IsUpwardRelationB.Value
                            ? currentOfficialType.Name
                            : OfficialTypeUpwardRelations.GetUpwardRelationName((OfficialTypeEnum)currentOfficialType.Id) ??
                              (currentOfficialType.Name + "**");
                    }

                    if (ParentOfficialB.Value != null)
                        IsVisibleB.Value = GetShowThisType();
                }
                // An illegal role stays visible even if the culture rule would hide it.
                if (IsIllegalOfficialB.Value)
                    IsVisibleB.Value = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private bool GetShowThisType()
        {
            bool isVisible = false;

            // The display rule is chosen by the thread's current culture; only Sweden, Norway and
            // Denmark are handled.
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                // A parent with no PersonTypeFk is passed as person type 0.
                isVisible = configurator.Resolve<ISE_OfficialTypeDisplay>().SetControlVisibility(
                        ParentOfficialB.Value.PersonTypeFk.GetValueOrDefault(),
                        currentOfficialType);
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                isVisible = configurator.Resolve<INO_OfficialTypeDisplay>().SetControlVisibility(
                        ParentOfficialB.Value.PersonTypeFk.GetValueOrDefault(),
                        currentOfficialType);
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                isVisible = configurator.Resolve<IDK_OfficialTypeDisplay>().SetControlVisibility(
                        ParentOfficialB.Value.PersonTypeFk.GetValueOrDefault(),
                        currentOfficialType);
            }
            else
            {
                // Any other culture throws, and because SetVisibility rethrows, setting a property
                // can throw this exception.
                throw new NotImplementedException("GetShowThisType not implementted for:" + ThreadCurrentCulturesHelper.CultureName);
            }

            return isVisible;
        }

        public void AddToList(IOfficialTypeEditBaseVM officialTypeEditBase)
        {
            // The row's delete event is wired before it is shown, so a delete removes it through
            // officialTypeEditVM_DeleteOfficialTypeEditVM.
            officialTypeEditBase.DeleteOfficialTypeEditVM += officialTypeEditVM_DeleteOfficialTypeEditVM;
            //Lägger till personen i Visa Officials knapp-tabellen:

            OfficialsListB.Value.Add(officialTypeEditBase);

            //Om personen som lagts till i listan är Otillåten: 
            if (OfficialsListB.Value.Any())
            {
                // The row is flagged illegal when the display rule hides this type for the
                // parent's person type, and legal otherwise; either way the type is made visible.
                if (!this.GetShowThisType())
                {
                    IsIllegalOfficialB.Value = true;
                    IsVisibleB.Value = true;
                }
                else
                {
                    IsIllegalOfficialB.Value = false;
                    IsVisibleB.Value = true;
                }
            }
        }

        /// <summary>
        /// Öppnar fönstret OfficialTypeEditVM från där man ska kunna lägga till nya roller
        /// </summary>
        /// <param name="parameter"></param>
        private void ExecuteAddOfficial(object parameter)
        {
            //Skapar ett nytt IOfficialTypeEditVM-objekt 
            IOfficialTypeEditVM officialTypeEditVM = configurator.Resolve<IOfficialTypeEditVM>();
            // The new official links child, parent and type by their Ids and starts out selected;
            // ChildClientOfficialB and ParentOfficialB must hold values here.
            var clientOfficial = configurator.Resolve<IEntityFactory>().Create<ClientOfficial>();
            clientOfficial.IsSelected = true;

            clientOfficial.OfficialFk = ChildClientOfficialB.Value.Id;
            clientOfficial.OfficialParentFk = ParentOfficialB.Value.Id;
            clientOfficial.OfficialTypeFk = (int)OfficialTypeB.Value;
            officialTypeEditVM.ClientOfficialObjectB.Value = clientOfficial;

            officialTypeEditVM.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            officialTypeEditVM.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;

            // A start date is filled in only for types that allow one, and otherwise stays at the
            // edit view model's default.
            if (officialTypeCanHaveNonNullStartDateTask.Do(OfficialTypeB.Value))
            {
                // The period start is MinValue when no period filter exists, in which case today's
                // date is used.
                if (CurrentPeriodStartDateB.Value.Date == DateTime.MinValue.Date)
                {
                    officialTypeEditVM.StartDateB.Value = DateTime.Now.Date;
                }
                else
                {
                    officialTypeEditVM.StartDateB.Value = CurrentPeriodStartDateB.Value;
                }
            }

            // ClientOfficialList is not created in this class, so it must be assigned before an
            // official is added.
            ClientOfficialList.Add(officialTypeEditVM.ClientOfficialObjectB.Value);
            AddToList(officialTypeEditVM);
        }

        /// <summary>
        /// Delete från OfficialTypeEditVM
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void officialTypeEditVM_DeleteOfficialTypeEditVM(object sender, EventArgs e)
        {
            IOfficialTypeEditBaseVM officialTypeEditBaseVM = sender as IOfficialTypeEditBaseVM;

            if (officialTypeEditBaseVM != null)
            {
                // The entity is deselected rather than removed from ClientOfficialList.
                officialTypeEditBaseVM.ClientOfficialObjectB.Value.IsSelected = false;
                OfficialsListB.Value.Remove(officialTypeEditBaseVM);

                // The type is hidden and cleared of the illegal flag only when the rule hides it
                // and no rows are left; a type the rule shows stays visible.
                if (!this.GetShowThisType())
                    if (!OfficialsListB.Value.Any())
                    {
                        IsVisibleB.Value = false;
                        IsIllegalOfficialB.Value = false;
                    }
            }
        }

        /// <summary>
        /// Ger tillgång till Addknappen om personen eller klienten inte redan har rollen.
        /// </summary>
        private bool AddOfficialCanExecute(object parameter)
        {
            // Adding is blocked while any row has no end date; for example, one row with an end
            // date and none open allows the add.
            var openOfficial = OfficialsListB.Value.Where(x => x.EndDateB.Value == null)
                .FirstOrDefault();
            if (openOfficial != null || IsIllegalOfficialB.Value)
                return false;

            return true;
        }

        /// <summary>
        /// Adds a row in code under the same guard as the command, and does nothing when that guard
        /// fails; the argument is not used.
        /// </summary>
        public void CreateNewItem(int officialTypeId)
        {
            if (AddOfficialCanExecute(null))
            {
                ExecuteAddOfficial(null);
            }
        }
    }
}
