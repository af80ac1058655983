/*
 * Picks which WPF view displays each task in the operations group-change process, based on the
 * task view model's interface. The constructor builds one DataTemplate per view through
 * TemplateFactory.CreateDataTemplate<TView>() and stores it in a readonly field. WPF then calls
 * SelectTemplate for each item bound through this selector. SelectTemplate tests the item against
 * the view model interfaces in a fixed order and returns the cached template of the first match.
 * It returns null when nothing matches.
 */
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoints.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewRole.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewRole.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Selectors
{
    /// <summary>
    /// Clase para escoger la vista de cada una de las tareas del proceso de cambio grupal del modulo de operaciones
    /// </summary>
    public class OperationChangeTaskSelector : DataTemplateSelector
    {
        #region "Variables de instancia"
        /// <summary>
        /// Thirteen templates, one per task kind, built once per selector instance and never
        /// reassigned. Every call to SelectTemplate hands out these same instances instead of
        /// creating a template per item, so all items of one kind share a single DataTemplate
        /// object.
        /// </summary>
        private readonly DataTemplate addNewOperation;
        private readonly DataTemplate removeOperation;
        private readonly DataTemplate changeResponsibleAdmin;
        private readonly DataTemplate setEndDate;
        private readonly DataTemplate setStartDate;
        private readonly DataTemplate setStatus;
        private readonly DataTemplate setCoWorker;
        private readonly DataTemplate addNewFiscalYear;
        private readonly DataTemplate activeCheckPoint;
        private readonly DataTemplate copyTimes;
        private readonly DataTemplate setRoleEndDate;
        private readonly DataTemplate deleteRole;
        private readonly DataTemplate addNewRole;
        #endregion

        #region "Constructores"
        /// <summary>
        /// Costructor de la clase
        /// </summary>
        public OperationChangeTaskSelector()
        {
            // Each field is filled from its view type. A field that is added without being set
            // here stays null, and SelectTemplate would return null for its task kind even when
            // the interface test matches.
            addNewOperation = TemplateFactory.CreateDataTemplate<AddNewOperationTaskView>();
            removeOperation = TemplateFactory.CreateDataTemplate<RemoveOperationTaskView>();
            changeResponsibleAdmin = TemplateFactory.CreateDataTemplate<ChangeResponsibleAdminView>();
            setEndDate = TemplateFactory.CreateDataTemplate<SetEndDateView>();
            setStartDate = TemplateFactory.CreateDataTemplate<SetStartDateView>();
            setStatus = TemplateFactory.CreateDataTemplate<SetStatusView>();
            setCoWorker = TemplateFactory.CreateDataTemplate<SetCoWorkerView>();
            // The field name and the view name differ here. This template is paired with the
            // IAddYearAssignmentVM check further down, not with a view model that uses the
            // fiscal-year name.
            addNewFiscalYear = TemplateFactory.CreateDataTemplate<AddYearAssignmentView>();
            activeCheckPoint = TemplateFactory.CreateDataTemplate<ActiveCheckPointTaskView>();
            copyTimes = TemplateFactory.CreateDataTemplate<CopyTimesView>();
            setRoleEndDate = TemplateFactory.CreateDataTemplate<SetRoleEndDateView>();
            deleteRole = TemplateFactory.CreateDataTemplate<DeleteRoleView>();
            addNewRole = TemplateFactory.CreateDataTemplate<AddNewRoleView>();
        }
        #endregion

        #region "Metodos de instancia"
        /// <summary>
        /// Escoje la vsita de cada tarea
        /// </summary>
        /// <param name="item">Instancia de la tarea a mostrar</param>
        /// <param name="container">Objeto</param>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The chain of checks stops at the first interface the item implements, so the order
            // decides the result when a view model implements several of them. For example, an
            // item implementing both ISetEndDateTaskVM and ISetStatusTaskVM gets the setEndDate
            // template, because that check comes first. A null item fails every `is` test and
            // falls through to the final branch.
            if (item is IAddNewOperationTaskVM)
            {
                // Returns the shared template built in the constructor. No new DataTemplate is
                // created for this item.
                return addNewOperation;
            }
            else if (item is IRemoveOperationTaskVM)
            {
                return removeOperation;
            }
            else if (item is IChangeResponsibleAdminTaskVM)
            {
                return changeResponsibleAdmin;
            }
            else if (item is ISetEndDateTaskVM)
            {
                return setEndDate;
            }
            else if (item is ISetStartDateTaskVM)
            {
                return setStartDate;
            }
            else if (item is ISetStatusTaskVM)
            {
                return setStatus;
            }
            else if (item is ISetCoWorkerTaskVM)
            {
                return setCoWorker;
            }
            else if (item is IAddYearAssignmentVM)
            {
                // The AddYearAssignmentView template is paired with IAddYearAssignmentVM here. The
                // names of these two types do not follow the TaskVM/TaskView pattern used by most
                // of the other pairs.
                return addNewFiscalYear;
            }
            else if (item is IActiveCheckPointTaskVM)
            {
                return activeCheckPoint;
            }
            else if (item is Modules.Assignments.CopyTimes.ViewModels.ICopyTimesVM)
            {
                // The interface in this check is written with its namespace path, so the test is
                // against the ICopyTimesVM in the CopyTimes view model namespace. That path must
                // stay in step with the using directives at the top of the file.
                return copyTimes;
            }
            else if (item is ISetRoleEndDateTaskVM)
            {
                return setRoleEndDate;
            }
            else if (item is IDeleteRoleTaskVM)
            {
                return deleteRole;
            }
            else if (item is IAddNewRoleTaskVM)
            {
                // This is the last interface checked. A new task kind needs its own field,
                // constructor line and branch added before the final else.
                return addNewRole;
            }
            else
            {
                // Covers items that implement none of the thirteen interfaces, and null items. The
                // selector then supplies no template of its own, and what the container shows is
                // left to WPF's behaviour for a null template.
                return null;
            }
        } 
        #endregion
    }
}
