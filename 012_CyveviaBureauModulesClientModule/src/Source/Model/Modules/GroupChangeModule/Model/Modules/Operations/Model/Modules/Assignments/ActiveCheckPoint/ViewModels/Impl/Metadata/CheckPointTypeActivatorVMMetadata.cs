namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.ViewModels.Impl.Metadata {
	using System.Windows;


	/// <summary>
	/// Provides metadata bindings for the view model implementation.
	/// </summary>
	public static class CheckPointTypeActivatorVMMetadata {
		/// <summary>
		/// Provides an enumeration of strings used for binding.
		/// </summary>
		public const string configurator = "configurator";
		/// <summary>
		/// Lowercase and capitalized pairs, such as isSelected and IsSelected, name different
		/// members. Binding is case-sensitive, and only the capitalized names get a path property.
		/// </summary>
		public const string isSelected = "isSelected";
		public const string IsCheckPointB = "IsCheckPointB";
		public const string DisplayTextB = "DisplayTextB";
		public const string ProcessB = "ProcessB";
		public const string ChildrenB = "ChildrenB";
		public const string operationTypeId = "operationTypeId";
		/// <summary>
		/// Must match OperationTypeId in ICheckPointTypeActivatorVMMetadata, as must the other
		/// shared names.
		/// </summary>
		public const string OperationTypeId = "OperationTypeId";
		public const string endMonth = "endMonth";
		public const string EndMonth = "EndMonth";
		public const string checkPointTypeFk = "checkPointTypeFk";
		public const string CheckPointTypeFk = "CheckPointTypeFk";
		/// <summary>
		/// IsSelected has no counterpart in the interface metadata. A binding to it works only
		/// against the implementation.
		/// </summary>
		public const string IsSelected = "IsSelected";
		public const string operationPeriodTypeFk = "operationPeriodTypeFk";
		public const string OperationPeriodTypeFk = "OperationPeriodTypeFk";
		
		
		/// <summary>
		/// Gets a property path to be used for binding for the IsCheckPointB
		/// property on the BindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath IsCheckPointBPath
		{
			get
			{
				// A new PropertyPath per read. A misspelled property shows only as a run-time
				// binding error.
				return new PropertyPath(IsCheckPointB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the DisplayTextB
		/// property on the BindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath DisplayTextBPath
		{
			get
			{
				// Built from DisplayTextB per read.
				return new PropertyPath(DisplayTextB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the ProcessB
		/// property on the BindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath ProcessBPath
		{
			get
			{
				// Built from ProcessB per read.
				return new PropertyPath(ProcessB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the ChildrenB
		/// property on the BindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath ChildrenBPath
		{
			get
			{
				// Built from ChildrenB per read.
				return new PropertyPath(ChildrenB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the OperationTypeId
		/// property on the BindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath OperationTypeIdPath
		{
			get
			{
				// Uses the capitalized OperationTypeId, not operationTypeId.
				return new PropertyPath(OperationTypeId);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the EndMonth
		/// property on the BindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath EndMonthPath
		{
			get
			{
				// Uses EndMonth, not the lowercase endMonth.
				return new PropertyPath(EndMonth);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the CheckPointTypeFk
		/// property on the BindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath CheckPointTypeFkPath
		{
			get
			{
				// Uses CheckPointTypeFk, not checkPointTypeFk.
				return new PropertyPath(CheckPointTypeFk);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the IsSelected
		/// property on the BindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath IsSelectedPath
		{
			get
			{
				// Uses IsSelected, not isSelected.
				return new PropertyPath(IsSelected);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the OperationPeriodTypeFk
		/// property on the BindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath OperationPeriodTypeFkPath
		{
			get
			{
				// Uses OperationPeriodTypeFk, not operationPeriodTypeFk.
				return new PropertyPath(OperationPeriodTypeFk);
			}
		}
	}
}
