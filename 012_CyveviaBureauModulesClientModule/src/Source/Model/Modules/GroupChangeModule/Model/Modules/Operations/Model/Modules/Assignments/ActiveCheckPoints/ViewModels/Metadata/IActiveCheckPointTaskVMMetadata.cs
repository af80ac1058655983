namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoints.ViewModels.Metadata {
	using System.Windows;


	/// <summary>
	/// Provides metadata bindings for the view model interface.
	/// </summary>
	/// <remarks>IDE3654: Do not modify</remarks>
	public static class IActiveCheckPointTaskVMMetadata {
		/// <summary>
		/// Provides an enumeration of strings used for binding.
		/// </summary>
		public const string OperationTypesB = "OperationTypesB";
		
		
		/// <summary>
		/// Gets a property path to be used for binding for the OperationTypesB
		/// property on the IBindingActiveCheckPointTaskVM view model object.
		/// </summary>
		public static PropertyPath OperationTypesBPath
		{
			get
			{
				// Must match OperationTypesB in ActiveCheckPointTaskVMMetadata. Bindings against
				// the interface and the implementation must name the same property.
				return new PropertyPath(OperationTypesB);
			}
		}
	}
}
