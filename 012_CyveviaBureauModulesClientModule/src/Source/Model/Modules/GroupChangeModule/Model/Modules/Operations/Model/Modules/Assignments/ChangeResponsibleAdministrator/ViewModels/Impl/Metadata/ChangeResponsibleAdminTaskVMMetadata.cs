namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.ViewModels.Impl.Metadata {
	using System.Windows;


	/// <summary>
	/// Provides metadata bindings for the view model implementation.
	/// </summary>
	public static class ChangeResponsibleAdminTaskVMMetadata {
		/// <summary>
		/// Provides an enumeration of strings used for binding.
		/// </summary>
		public const string appServices = "appServices";
		public const string configurator = "configurator";
		public const string typeIsPeriodBoundTask = "typeIsPeriodBoundTask";
		public const string changeResponsibleAdministratorTask = "changeResponsibleAdministratorTask";
		public const string IsDirtyLogic = "IsDirtyLogic";
		public const string PerformResetLogic = "PerformResetLogic";
		public const string ApplyChange = "ApplyChange";
		public const string CanApplyChange = "CanApplyChange";
		/// <summary>
		/// "client" and "Client" differ only in case and name different members. ClientPath uses
		/// the capitalized one.
		/// </summary>
		public const string client = "client";
		public const string Client = "Client";
		/// <summary>
		/// The logged-in names have no counterpart in IChangeResponsibleAdminTaskVMMetadata.
		/// Bindings to them work only against the implementation.
		/// </summary>
		public const string LoggedInAdminIdB = "LoggedInAdminIdB";
		public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
		/// <summary>
		/// The last three names must equal those in the interface metadata.
		/// </summary>
		public const string OperationTypesB = "OperationTypesB";
		public const string SelectedOperationTypeB = "SelectedOperationTypeB";
		public const string CurrentMomentStatusSelectionVMB = "CurrentMomentStatusSelectionVMB";
		
		
		/// <summary>
		/// Gets a property path to be used for binding for the Client
		/// property on the BindingChangeResponsibleAdminTaskVM view model object.
		/// </summary>
		public static PropertyPath ClientPath
		{
			get
			{
				// Built from Client, not client, with a new instance per read.
				return new PropertyPath(Client);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the LoggedInAdminIdB
		/// property on the BindingChangeResponsibleAdminTaskVM view model object.
		/// </summary>
		public static PropertyPath LoggedInAdminIdBPath
		{
			get
			{
				// Built from LoggedInAdminIdB per read.
				return new PropertyPath(LoggedInAdminIdB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the LoggedInAdminOfficeIdB
		/// property on the BindingChangeResponsibleAdminTaskVM view model object.
		/// </summary>
		public static PropertyPath LoggedInAdminOfficeIdBPath
		{
			get
			{
				// Built from LoggedInAdminOfficeIdB per read.
				return new PropertyPath(LoggedInAdminOfficeIdB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the OperationTypesB
		/// property on the BindingChangeResponsibleAdminTaskVM view model object.
		/// </summary>
		public static PropertyPath OperationTypesBPath
		{
			get
			{
				// Built from OperationTypesB per read.
				return new PropertyPath(OperationTypesB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the SelectedOperationTypeB
		/// property on the BindingChangeResponsibleAdminTaskVM view model object.
		/// </summary>
		public static PropertyPath SelectedOperationTypeBPath
		{
			get
			{
				// Built from SelectedOperationTypeB per read.
				return new PropertyPath(SelectedOperationTypeB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the CurrentMomentStatusSelectionVMB
		/// property on the BindingChangeResponsibleAdminTaskVM view model object.
		/// </summary>
		public static PropertyPath CurrentMomentStatusSelectionVMBPath
		{
			get
			{
				// Built from CurrentMomentStatusSelectionVMB per read.
				return new PropertyPath(CurrentMomentStatusSelectionVMB);
			}
		}
	}
}
