/*
 * Abstract view model for a grid list that opens its rows as detail tabs next to itself; TabItems
 * starts with the list as its only entry. The constructor wires refresh, export, create and
 * column-chooser commands to abstract or virtual members, and subclasses must also set View.
 * Closing goes through CloseTab, which may prompt to save changes through
 * DefaultAskIfUserWantsToSaveTask and disposes detail view models that are no longer shown. Remove
 * closes the tab the same way and then deletes the matching grid row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Interfaces;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Tasks;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl
{
    /// <summary>
    /// View model för lista som visar sina objekt som flikar :)
    /// </summary>
    public abstract class UpperTabGridBase : ViewModelBase, IUpperTabItemVM, IColumnChooserViewDataContext
    {
        #region Instance members

        protected readonly IAskIfUserWantsToSaveTask askIfUserWantsToSaveTask;

        protected IOpenColumnChooserTask OpenColumnChooserTask;

        protected ISetupConfigurator Configurator;

        #endregion

        #region Public Members

        /// <summary>
        /// Called only by Refresh, after RefreshList; RefreshCommand and the column chooser do not
        /// invoke it.
        /// </summary>
        public System.Action AfterRefresh { get; set; }

        public IBoundProperty<Visibility> ShowSendMailToManyVisibiltyB { get; set; }

        #endregion

        #region Constructor

        protected UpperTabGridBase(ISetupConfigurator configurator)
        {
            Configurator = configurator;
            RowInfoB = configurator.Create<string>();
            ShowSendMailToManyVisibiltyB = configurator.Create<Visibility>();
           
            // Read once here, so a later change of the setting does not reach an existing list.
            ShowSendMailToManyVisibiltyB.Value = BureauGeneralVersionSettings.ShowSendMailToMany ? Visibility.Visible : Visibility.Collapsed;

            SelectedTabItemB = configurator.Create<IUpperTabItemVM>();
            OpenColumnChooserTask = configurator.Resolve<IOpenColumnChooserTask>();
            askIfUserWantsToSaveTask = configurator.Resolve<IAskIfUserWantsToSaveTask>();
            ListManagerVMB = configurator.CreateFromContainer<IPersonListManagerVM>();
            RefreshCommand = configurator
                .CreateWaitCursorCommand(RefreshList);

            ExportCommand = configurator
                .CreateCommand(() =>
                {
                    // Export does nothing until a list definition is selected. The definition's
                    // name is passed to View.ExportList, so a subclass must have set View by then.
                    if (ListManagerVMB.Value != null && ListManagerVMB.Value.CurrentDefinitionB.Value != null)
                    {
                        View.ExportList(ListManagerVMB.Value.CurrentDefinitionB.Value.Name);
                    }
                });

            CreateCommand = configurator
                .CreateWaitCursorCommand(CreateNew);

            ShowColumnChooserCommand = configurator
                .CreateCommand(async () =>
                {
                    // The list is reloaded after the column chooser call returns, so column
                    // changes made there show up in the grid.
                    OpenColumnChooserTask.Do(this);
                    await RefreshListAsync();
                });

            // The list starts as the only tab, so the grid itself appears as a tab beside any
            // detail tabs later added to TabItems.
            TabItems = new System.Collections.ObjectModel.ObservableCollection<IUpperTabItemVM>(new[]
            {
                this
            });
        }

        #endregion

        #region ICommand properties

        public IBoundProperty<IUpperTabItemVM> SelectedTabItemB { get; private set; }

        public IBoundProperty<string> RowInfoB { get; private set; }

        public IBoundProperty<IPersonListManagerVM> ListManagerVMB { get; private set; }

        public ICommand ShowColumnChooserCommand { get; private set; }

        /// <summary>
        /// Command som uppdaterar listan
        /// </summary>
        public ICommand RefreshCommand { get; private set; }

        public ICommand ExportCommand { get; private set; }

        public ICommand CreateCommand { get; private set; }

        #endregion

        #region Public Properties

        public ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; protected set; }

        #endregion

        #region IUpperTabGridVM Implementation

        public System.Collections.ObjectModel.ObservableCollection<IUpperTabItemVM> TabItems { get; private set; }

        public abstract void RefreshList();

        public abstract Task RefreshListAsync();

        /// <summary>
        /// Must be set by a subclass before ExportCommand runs or Remove is called.
        /// </summary>
        public NjTableViewBase View { get; protected set; }

        #endregion

        #region Abstract Members

        /// <summary>
        /// The detail view model currently shown; CloseTab neither prompts for this one nor
        /// disposes it.
        /// </summary>
        protected abstract IUpperTabDetailsVM CurrentUpperTabDetailVM { get; }

        #endregion

        #region IUpperTabItemVM Members

        /// <summary>
        /// Är denna komponent klar och får stängas? Bara lista har detta.
        /// </summary>
        /// <returns></returns>
        public bool CanClose()
        {
            // The list tab reports that it can never be closed, and Close below is empty.
            return false;
        }

        /// <summary>
        /// Stäng denna lista.
        /// </summary>
        public void Close()
        {
        }

        /// <summary>
        /// Uppdatera denna, tex refresh 
        /// </summary>
        /// <param name="onlyIfNotDirty">Bara uppdatera om ingen förändring har detekterats tidigare</param>
        public void Refresh(bool onlyIfNotDirty = false)
        {
            // onlyIfNotDirty is not read, so the list reloads every time; AfterRefresh runs
            // afterwards if it is set.
            RefreshList();
            if (AfterRefresh != null)
                AfterRefresh();
        }

        #endregion

        #region Virtual Members

        protected virtual void CreateNew()
        {}

        #endregion

        #region Helpers

        /// <summary>
        /// Stänger tabben för klienten som valts
        /// </summary>
        /// <param name="detailVM">Visningen för klienten som ska tas bort</param>
        /// <param name="askForSaveOfUnsavedChanges">Om användaren ska tillfrågas om att spara sina ändringar om ändringar finns, annars stängs utan förfrågan</param>
        public void CloseTab(IUpperTabDetailsVM detailVM, bool askForSaveOfUnsavedChanges)
        {
            // A null view model, or one that is not a tab, makes the call a no-op.
            if (detailVM == null)
                return;

            if (!TabItems.Contains(detailVM))
                return;

            // The prompt appears only when another detail tab is current, this one is not that
            // tab, and it has changes. Closing the current tab, or closing any tab while none is
            // current, skips the prompt. With askForSaveOfUnsavedChanges false, changes are
            // dropped without asking.
            var currentVM = CurrentUpperTabDetailVM;

            var cancel = false;

            //  Kolla förändringar 
            if (currentVM != null && (!ReferenceEquals(detailVM, currentVM)) && detailVM.HasChanges) 
            {
                //  Fråga om det önskas
                if (askForSaveOfUnsavedChanges)
                    cancel = DefaultAskIfUserWantsToSaveTask(detailVM);
            }

            // A cancel from the prompt leaves the tab open and undisposed.
            if (cancel)
                return;

            //  Stäng tabben
            TabItems.Remove(detailVM);

            //  Frigör resurser för VMn
            if (!ReferenceEquals(currentVM, detailVM))
                detailVM.Dispose();
        }

        public void CloseTab(IUpperTabDetailsVM detailVM)
        {
            CloseTab(detailVM, true);
        }

        /// <summary>
        /// Frågar om detailsVM ska sparas, returnerar indikator för om processen ska avbrytas
        /// </summary>
        /// <param name="detailVM"></param>
        protected bool DefaultAskIfUserWantsToSaveTask(IUpperTabDetailsVM detailVM)
        {
            var name = "";
            // Picks the name shown in the prompt from the subject's validation state; an unlisted
            // state throws ArgumentOutOfRangeException before anything is asked.
            switch (detailVM.Subject.ValidateAs)
            {
                case PersonValidationStateEnum.Client:
                    name = detailVM.Subject.ClientFullName;
                    break;
                case PersonValidationStateEnum.Administrator:
                    name = detailVM.Subject.AdministratorFullName;
                    break;
                case PersonValidationStateEnum.Neutral:
                case PersonValidationStateEnum.Person:
                case PersonValidationStateEnum.Member:
                case PersonValidationStateEnum.Partner:
                    name = detailVM.Subject.PersonFullNameWithCompanyFallback;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // cancel becomes true in two ways: when an invalid subject makes
            // InvalidSubjectAskIfClose call onNo, or when Do calls the last callback. It is read
            // after Do returns, so it reflects only callbacks that have run by then.
            bool cancel = false;
            var onNo = new System.Action(() =>
            {
                cancel = true;
            });
            askIfUserWantsToSaveTask.Do(name, () =>
            {
                //  Validera innan sparandet
                if (!detailVM.CanSave())
                {
                    askIfUserWantsToSaveTask.InvalidSubjectAskIfClose("", default(Action), onNo, detailVM.Subject.PersonFullNameWithCompanyFallback);

                    return;
                }

                //  Spara ändringarna
                detailVM.Save();
            },
            null,
        () =>
        {
            cancel = true;
        }, true, detailVM.Subject.PersonFullNameWithCompanyFallback
            );

            return cancel;
        }

        internal void DefaultAskUserIfHeWantsToSave()
        {
        }

        /// <summary>
        /// Disposes the old view model only when it is not null, is not the new one, is no longer a
        /// tab and is not already disposed. Example: switching from A to B after A's tab was closed
        /// disposes A; switching while A's tab is still open keeps A alive.
        /// </summary>
        protected void DisposePreviousIfPossible(IUpperTabDetailsVM oldVm, IUpperTabDetailsVM newVm)
        {
            //  Frigör allokerat minne om den gamla inte längre används
            if (oldVm == null || ReferenceEquals(oldVm, newVm) || TabItems.Contains(oldVm))
                return;

            if (!oldVm.IsDisposed)
                oldVm.Dispose();
        }
        
        #endregion
        public void Remove(IUpperTabDetailsVM detailVM)
        {
            // Read before CloseTab runs; without a subject the key stays 0, and 0 is what
            // DeleteRowByKey receives.
            int id = 0;

            if (detailVM.Subject != null)
                id = detailVM.Subject.Id;

            // CloseTab may already dispose the view model, so it is only disposed below when it is not.
            CloseTab(detailVM);
            // The view model is still a tab only when the save prompt was cancelled, so the grid
            // row is kept.
            if (TabItems.Contains(detailVM))
                return;
            View.DeleteRowByKey(id);

            if (!detailVM.IsDisposed)
                detailVM.Dispose();
        }
    }
}
