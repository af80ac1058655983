namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.ViewModels.Impl.Metadata {
	using System.Windows;


	/// <summary>
	/// Provides metadata bindings for the view model implementation.
	/// </summary>
	public static class AddNewOperationTaskVMMetadata {
		/// <summary>
		/// Provides an enumeration of strings used for binding.
		/// </summary>
		public const string configurator = "configurator";
		/// <summary>
		/// Only OperationTypesB and SelectedOperationTypeB get path properties. The lowercase field
		/// names and logic method names are strings only.
		/// </summary>
		public const string getOperationBasesTask = "getOperationBasesTask";
		public const string addNewOperationTask = "addNewOperationTask";
		/// <summary>
		/// These logic names match those in the other task classes, but each copy is separate.
		/// Renaming a method updates none of them.
		/// </summary>
		public const string IsDirtyLogic = "IsDirtyLogic";
		public const string PerformResetLogic = "PerformResetLogic";
		public const string ApplyChange = "ApplyChange";
		public const string CanApplyChange = "CanApplyChange";
		public const string OperationTypesB = "OperationTypesB";
		public const string SelectedOperationTypeB = "SelectedOperationTypeB";
		
		
		/// <summary>
		/// Gets a property path to be used for binding for the OperationTypesB
		/// property on the BindingAddNewOperationTaskVM view model object.
		/// </summary>
		public static PropertyPath OperationTypesBPath
		{
			get
			{
				// A new PropertyPath per read. The name must match the interface class.
				return new PropertyPath(OperationTypesB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the SelectedOperationTypeB
		/// property on the BindingAddNewOperationTaskVM view model object.
		/// </summary>
		public static PropertyPath SelectedOperationTypeBPath
		{
			get
			{
				// Built from SelectedOperationTypeB per read.
				return new PropertyPath(SelectedOperationTypeB);
			}
		}
	}
}
