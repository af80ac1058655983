namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.ViewModels.Metadata {
	using System.Windows;


	/// <summary>
	/// Provides metadata bindings for the view model interface.
	/// </summary>
	/// <remarks>IDE3654: Do not modify</remarks>
	public static class ICheckPointTypeActivatorVMMetadata {
		/// <summary>
		/// Provides an enumeration of strings used for binding.
		/// </summary>
		public const string IsCheckPointB = "IsCheckPointB";
		/// <summary>
		/// These strings must match the same names in CheckPointTypeActivatorVMMetadata, because
		/// views may bind through either class.
		/// </summary>
		public const string ProcessB = "ProcessB";
		public const string DisplayTextB = "DisplayTextB";
		public const string ChildrenB = "ChildrenB";
		/// <summary>
		/// The names without the "B" suffix are still bound by name here. Renaming the property
		/// without updating this string breaks the binding only at run time.
		/// </summary>
		public const string OperationTypeId = "OperationTypeId";
		public const string EndMonth = "EndMonth";
		public const string CheckPointTypeFk = "CheckPointTypeFk";
		/// <summary>
		/// "Fk" names are case-sensitive. "OperationPeriodTypeFk" and "operationPeriodTypeFk"
		/// elsewhere are distinct members.
		/// </summary>
		public const string OperationPeriodTypeFk = "OperationPeriodTypeFk";
		
		
		/// <summary>
		/// Gets a property path to be used for binding for the IsCheckPointB
		/// property on the IBindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath IsCheckPointBPath
		{
			get
			{
				// A new PropertyPath is created on each read.
				return new PropertyPath(IsCheckPointB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the ProcessB
		/// property on the IBindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath ProcessBPath
		{
			get
			{
				// Built from ProcessB, with a fresh instance per read.
				return new PropertyPath(ProcessB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the DisplayTextB
		/// property on the IBindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath DisplayTextBPath
		{
			get
			{
				// Built from DisplayTextB, with a fresh instance per read.
				return new PropertyPath(DisplayTextB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the ChildrenB
		/// property on the IBindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath ChildrenBPath
		{
			get
			{
				// Built from ChildrenB, with a fresh instance per read.
				return new PropertyPath(ChildrenB);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the OperationTypeId
		/// property on the IBindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath OperationTypeIdPath
		{
			get
			{
				// Built from OperationTypeId, with a fresh instance per read.
				return new PropertyPath(OperationTypeId);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the EndMonth
		/// property on the IBindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath EndMonthPath
		{
			get
			{
				// Built from EndMonth, with a fresh instance per read.
				return new PropertyPath(EndMonth);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the CheckPointTypeFk
		/// property on the IBindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath CheckPointTypeFkPath
		{
			get
			{
				// Built from CheckPointTypeFk, with a fresh instance per read.
				return new PropertyPath(CheckPointTypeFk);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the OperationPeriodTypeFk
		/// property on the IBindingCheckPointTypeActivatorVM view model object.
		/// </summary>
		public static PropertyPath OperationPeriodTypeFkPath
		{
			get
			{
				// Built from OperationPeriodTypeFk, with a fresh instance per read.
				return new PropertyPath(OperationPeriodTypeFk);
			}
		}
	}
}
