/*
 * Wires the client group-change feature into a Unity container by mapping each view-model, editor
 * and task interface to one concrete class. A static UnityManager is given a delegate that
 * receives an IUnityContainer and records these mappings. It first registers the client-data
 * editors, the label-printing view model and the client-data tasks, then calls PrepareOperations
 * to register the operation-change manager and the view-model and task types for each assignment
 * operation. No call passes a lifetime manager, so Unity's default transient lifetime applies and
 * each resolve builds a new object. Registration only records mappings and resolves nothing, so
 * the order of the calls does not matter for dependencies between these types.
 */
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Services;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Services.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoints.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoints.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewRole.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewRole.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewRole.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewRole.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.Model;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.Model.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.ViewModels.Impl;
using Microsoft.Practices.Unity;
using System;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule {
    /// <summary>
    /// Static holder with no state of its own beyond Mgr; other code reaches these registrations
    /// only through that field, since PrepareOperations is private and runs only from inside the
    /// delegate.
    /// </summary>
    public static class UnityForClientGroup {
        /// <summary>
        /// The field initializer sets Mgr before any member of the class is first used, and it only
        /// builds the delegate without running it. The registrations happen whenever UnityManager
        /// invokes the delegate, and they go into whichever container it passes in. Each invocation
        /// repeats every registration on that container.
        /// </summary>
        public static UnityManager Mgr = new UnityManager(delegate (IUnityContainer container) {
            // The discard drops the IUnityContainer that RegisterType returns for fluent chaining.
            // Each call records that resolving the interface should construct the mapped class.
            // Unity picks that class's constructor at resolve time and fills its parameters from
            // the same container. If a line is removed, resolving that interface fails, because
            // Unity cannot construct an interface without a mapping.
            _ = container.RegisterType<IChangeClientGroupVM, ChangeClientGroupVM>();
            _ = container.RegisterType<ISelectedClientVM, SelectedClientVM>();
            _ = container.RegisterType<IClientDataChangeManagerVM, ClientDataChangeManagerVM>();
            _ = container.RegisterType<INjReferenceComboEditorVM, NjReferenceComboEditorVM>();
            _ = container.RegisterType<ITaxOfficeEditorVM, TaxOfficeEditorVM>();
            _ = container.RegisterType<IFolderTemplateEditorVM, FolderTemplateEditorVM>();
            _ = container.RegisterType<ICustomFieldEditorVM, CustomFieldEditorVM>();
            _ = container.RegisterType<IAdministratorEditorVM, AdministratorEditorVM>();
            _ = container.RegisterType<IClientEditorVM, ClientEditorVM>();
            // The factory interface gets its own mapping apart from ISelectedClientVM. Either one
            // can be resolved on its own, and under the transient default each resolve yields a
            // separate instance rather than a shared one.
            _ = container.RegisterType<ISelectedClientVMFactory, SelectedClientVMFactory>();
            // The three client-data task mappings follow the editors here. Placing them after the
            // view models does not matter, because a view model that takes one of these tasks in
            // its constructor is only built later, at resolve time.
            _ = container.RegisterType<ISetupCustomFieldsTask, SetupCustomFieldsTask>();
            _ = container.RegisterType<IApplyChangesTask, ApplyChangesTask>();
            _ = container.RegisterType<ISetupFieldEditorsTask, SetupFieldEditorsTask>();
            // IPrintLabelsVM comes from the LabelPrinting namespace rather than the group-change
            // namespaces. Because it is mapped in the same delegate, any container prepared
            // through Mgr can resolve it alongside the group-change types.
            _ = container.RegisterType<IPrintLabelsVM, PrintLabelsVM>();
            _ = container.RegisterType<IManagerEditorVM, ManagerEditorVM>();
            _ = container.RegisterType<IAccountingClassEditorVM, AccountingClassEditorVM>();
            _ = container.RegisterType<IAccountingTypeEditorVM, AccountingTypeEditorVM>();
            _ = container.RegisterType<ISimpleValuesEditorVM, SimpleValuesEditorVM>();
            _ = container.RegisterType<ICheckOptionsEditorVM, CheckOptionsEditorVM>();
            // Runs last, on the same container, so one invocation of the delegate leaves both the
            // client-data and the operation mappings in that container. Across the delegate and
            // PrepareOperations no interface is registered twice, so no later line overrides an
            // earlier one. If a duplicate unnamed registration were added, Unity would keep the
            // later mapping, and this call order would then decide which class is built.
            PrepareOperations(container);
        });

        /// <summary>
        /// Registers the operation-change types on the container passed in by the delegate. Every
        /// call supplies Array.Empty&lt;InjectionMember&gt;(), which adds no constructor, property
        /// or method injection. This has the same effect as the shorter overload used in the
        /// delegate above. Array.Empty hands back a cached empty array, so the repeated calls do
        /// not allocate a new array each time.
        /// </summary>
        private static void PrepareOperations(IUnityContainer uc) {
            // The first group maps the operation-change manager, the status selector and helper
            // tasks used across operations. Without these mappings, resolving those interfaces
            // fails, and so does resolving any mapped class whose constructor needs one of them.
            _ = uc.RegisterType<IOperationChangeManagerVM, OperationChangeManagerVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ICurrentMomentStatusSelectionVM, CurrentMomentStatusSelectionVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ITypeIsPeriodBoundTask, TypeIsPeriodBoundTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IGetClientsToChangeTask, GetClientsToChangeTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IGetOperationBasesTask, GetOperationBasesTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IAuthorizationForClientModificationTask, AuthorizationForClientModificationTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IMonitoredSaveTask, MonitoredSaveTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IGetOperationBaseTypeTask, GetOperationBaseTypeTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IApplyOperationChangesTask, ApplyOperationChangesTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IGetMatchesForChangeTask, GetMatchesForChangeTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IGetYearIfExistsTask, GetYearIfExistsTask>(Array.Empty<InjectionMember>());
            // ICustomOperator is the last helper mapping before the per-assignment view models
            // start.
            _ = uc.RegisterType<ICustomOperator, CustomOperator>(Array.Empty<InjectionMember>());
            // Per-assignment view-model mappings come next, one for each operation kind. Most of
            // them have a matching task interface registered in the following group, for example
            // ISetEndDateTaskVM here and ISetEndDateTask there. The names are not always
            // symmetric: IChangeResponsibleAdminTaskVM pairs with
            // IChangeResponsibleAdministratorTask, and IAddYearAssignmentVM pairs with
            // IAddYearTask.
            _ = uc.RegisterType<IAddNewOperationTaskVM, AddNewOperationTaskVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IRemoveOperationTaskVM, RemoveOperationTaskVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IChangeResponsibleAdminTaskVM, ChangeResponsibleAdminTaskVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ISetEndDateTaskVM, SetEndDateTaskVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ISetStartDateTaskVM, SetStartDateTaskVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ISetStatusTaskVM, SetStatusTaskVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ISetCoWorkerTaskVM, SetCoWorkerTaskVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IAddYearAssignmentVM, AddYearAssignmentVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IActiveCheckPointTaskVM, ActiveCheckPointTaskVM>(Array.Empty<InjectionMember>());
            // Task mappings for the same operation kinds as the view models above, in the same
            // order. Keeping both groups in step makes it easier to check that each view model's
            // task is mapped.
            _ = uc.RegisterType<IAddNewOperationTask, AddNewOperationTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IRemoveOperationTask, RemoveOperationTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IChangeResponsibleAdministratorTask, ChangeResponsibleAdministratorTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ISetEndDateTask, SetEndDateTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ISetStartDateTask, SetStartDateTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ISetStatusTask, SetStatusTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ISetCoWorkerTask, SetCoWorkerTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IAddYearTask, AddYearTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IActiveCheckPointTask, ActiveCheckPointTask>(Array.Empty<InjectionMember>());
            // From here the check-point activator, copy-times and role operations are registered
            // with each view model directly beside its task. ICheckPointTypeActivatorVM has no
            // task mapping in this method.
            _ = uc.RegisterType<ICheckPointTypeActivatorVM, CheckPointTypeActivatorVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ICopyTimesVM, CopyTimesVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ICopyTimesTask, CopyTimesTask>(Array.Empty<InjectionMember>());
            // The role operations come in view-model and task pairs for setting a role end date,
            // deleting a role and adding a role. As with every mapping here, each resolve builds a
            // fresh instance.
            _ = uc.RegisterType<ISetRoleEndDateTaskVM, SetRoleEndDateTaskVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<ISetRoleEndDateTask, SetRoleEndDateTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IDeleteRoleTaskVM, DeleteRoleTaskVM>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IDeleteRoleTask, DeleteRoleTask>(Array.Empty<InjectionMember>());
            _ = uc.RegisterType<IAddNewRoleTaskVM, AddNewRoleTaskVM>(Array.Empty<InjectionMember>());
            // Last mapping. A new assignment operation resolved through this container needs its
            // own view-model and task lines in this method, or resolving its interfaces fails.
            _ = uc.RegisterType<IAddNewRoleTask, AddNewRoleTask>(Array.Empty<InjectionMember>());
        }
    }
}
