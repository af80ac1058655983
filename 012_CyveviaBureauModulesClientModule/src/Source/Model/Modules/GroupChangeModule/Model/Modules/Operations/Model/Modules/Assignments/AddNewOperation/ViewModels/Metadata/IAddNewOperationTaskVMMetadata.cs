namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.ViewModels.Metadata {
	using System.Windows;


	/// <summary>
	/// Provides metadata bindings for the view model interface.
	/// </summary>
	/// <remarks>IDE3654: Do not modify</remarks>
	public static class IAddNewOperationTaskVMMetadata {
		/// <summary>
		/// Provides an enumeration of strings used for binding.
		/// </summary>
		public const string OperationTypesB = "OperationTypesB";
		/// <summary>
		/// Both names must stay identical to AddNewOperationTaskVMMetadata. Bindings resolve by
		/// exact, case-sensitive property name at run time.
		/// </summary>
		public const string SelectedOperationTypeB = "SelectedOperationTypeB";
		
		
		/// <summary>
		/// Gets a property path to be used for binding for the OperationTypesB
		/// property on the IBindingAddNewOperationTaskVM view model object.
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
		/// property on the IBindingAddNewOperationTaskVM view model object.
		/// </summary>
		public static PropertyPath SelectedOperationTypeBPath
		{
			get
			{
				// Built from SelectedOperationTypeB, with a fresh instance per read.
				return new PropertyPath(SelectedOperationTypeB);
			}
		}
	}
}
