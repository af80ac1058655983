namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoints.ViewModels.Impl.Metadata {
	using System.Windows;


	/// <summary>
	/// Provides metadata bindings for the view model implementation.
	/// </summary>
	public static class ActiveCheckPointTaskVMMetadata {
		/// <summary>
		/// Provides an enumeration of strings used for binding.
		/// </summary>
		public const string configurator = "configurator";
		/// <summary>
		/// Only some names here have PropertyPath properties: the ones ending in "B". The others,
		/// lowercase fields and method names, are strings only.
		/// </summary>
		public const string getOperationBasesTask = "getOperationBasesTask";
		public const string activeCheckPointTask = "activeCheckPointTask";
		public const string SelectedOperationTypeIdB = "SelectedOperationTypeIdB";
		public const string IsActivatingB = "IsActivatingB";
		public const string SelectedOperationTypeIsPeriodB = "SelectedOperationTypeIsPeriodB";
		public const string ShowListB = "ShowListB";
		/// <summary>
		/// Method names such as OperationTypeChanged and GetEndMonth are kept as strings. A rename
		/// of the method does not update them.
		/// </summary>
		public const string OperationTypeChanged = "OperationTypeChanged";
		public const string CreateCheckPointActivator = "CreateCheckPointActivator";
		public const string GetEndMonth = "GetEndMonth";
		public const string GetPeriodDescription = "GetPeriodDescription";
		public const string SelectedOperationTypeIsPeriodEvaluation = "SelectedOperationTypeIsPeriodEvaluation";
		/// <summary>
		/// The same logic names (IsDirtyLogic, ApplyChange, CanApplyChange and others) also appear
		/// in the other task classes. Each copy is independent.
		/// </summary>
		public const string IsDirtyLogic = "IsDirtyLogic";
		public const string PerformResetLogic = "PerformResetLogic";
		public const string ApplyChange = "ApplyChange";
		public const string CanApplyChange = "CanApplyChange";
		/// <summary>
		/// Must equal OperationTypesB in IActiveCheckPointTaskVMMetadata.
		/// </summary>
		public const string OperationTypesB = "OperationTypesB";
		public const string CheckPointTypesActivatorB = "CheckPointTypesActivatorB";
		
		
		/// <summary>
		/// Gets a property path to be used for binding for the SelectedOperationTypeIdB
		/// property on the BindingActiveCheckPointTaskVM view model object.
		/// </summary>
		public static PropertyPath SelectedOperationTypeIdBPath
		{
			get
			{
				// Each read creates a new PropertyPath. A mismatch with the property name is
				// visible only as a run-time binding error.
				return new PropertyPath(SelectedOperationTypeIdB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the IsActivatingB
		/// property on the BindingActiveCheckPointTaskVM view model object.
		/// </summary>
		public static PropertyPath IsActivatingBPath
		{
			get
			{
				// Built from IsActivatingB per read.
				return new PropertyPath(IsActivatingB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the SelectedOperationTypeIsPeriodB
		/// property on the BindingActiveCheckPointTaskVM view model object.
		/// </summary>
		public static PropertyPath SelectedOperationTypeIsPeriodBPath
		{
			get
			{
				// Built from SelectedOperationTypeIsPeriodB per read, not from the Evaluation
				// name.
				return new PropertyPath(SelectedOperationTypeIsPeriodB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the ShowListB
		/// property on the BindingActiveCheckPointTaskVM view model object.
		/// </summary>
		public static PropertyPath ShowListBPath
		{
			get
			{
				// Built from ShowListB per read.
				return new PropertyPath(ShowListB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the OperationTypesB
		/// property on the BindingActiveCheckPointTaskVM view model object.
		/// </summary>
		public static PropertyPath OperationTypesBPath
		{
			get
			{
				// Built from OperationTypesB, the same text as the interface class.
				return new PropertyPath(OperationTypesB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the CheckPointTypesActivatorB
		/// property on the BindingActiveCheckPointTaskVM view model object.
		/// </summary>
		public static PropertyPath CheckPointTypesActivatorBPath
		{
			get
			{
				// Built from CheckPointTypesActivatorB per read.
				return new PropertyPath(CheckPointTypesActivatorB);
			}
		}
	}
}
