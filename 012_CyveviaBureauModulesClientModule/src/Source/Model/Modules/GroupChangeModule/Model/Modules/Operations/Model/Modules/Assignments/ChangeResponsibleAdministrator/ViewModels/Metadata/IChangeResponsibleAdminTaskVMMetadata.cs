namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.ViewModels.Metadata {
	using System.Windows;


	/// <summary>
	/// Provides metadata bindings for the view model interface.
	/// </summary>
	/// <remarks>IDE3654: Do not modify</remarks>
	public static class IChangeResponsibleAdminTaskVMMetadata {
		/// <summary>
		/// Provides an enumeration of strings used for binding.
		/// </summary>
		public const string OperationTypesB = "OperationTypesB";
		/// <summary>
		/// These names must match ChangeResponsibleAdminTaskVMMetadata exactly. Views may bind
		/// through either class, and binding is case-sensitive.
		/// </summary>
		public const string SelectedOperationTypeB = "SelectedOperationTypeB";
		public const string CurrentMomentStatusSelectionVMB = "CurrentMomentStatusSelectionVMB";
		
		
		/// <summary>
		/// Gets a property path to be used for binding for the OperationTypesB
		/// property on the IBindingChangeResponsibleAdminTaskVM view model object.
		/// </summary>
		public static PropertyPath OperationTypesBPath
		{
			get
			{
				// Returns a new PropertyPath per read.
				return new PropertyPath(OperationTypesB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the SelectedOperationTypeB
		/// property on the IBindingChangeResponsibleAdminTaskVM view model object.
		/// </summary>
		public static PropertyPath SelectedOperationTypeBPath
		{
			get
			{
				// Built from SelectedOperationTypeB, with a fresh instance per read.
				return new PropertyPath(SelectedOperationTypeB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the CurrentMomentStatusSelectionVMB
		/// property on the IBindingChangeResponsibleAdminTaskVM view model object.
		/// </summary>
		public static PropertyPath CurrentMomentStatusSelectionVMBPath
		{
			get
			{
				// Built from CurrentMomentStatusSelectionVMB per read. A mismatch only shows as a
				// run-time binding error.
				return new PropertyPath(CurrentMomentStatusSelectionVMB);
			}
		}
	}
}
