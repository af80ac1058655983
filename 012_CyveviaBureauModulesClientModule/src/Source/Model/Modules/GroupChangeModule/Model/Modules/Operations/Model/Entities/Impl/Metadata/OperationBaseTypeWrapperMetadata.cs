namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl.Metadata {
	using System;
	using System.Windows;


	/// <summary>
	/// Provides metadata bindings for the data model implementation.
	/// </summary>
	public static class OperationBaseTypeWrapperMetadata {
		/// <summary>
		/// Provides an enumeration of property paths used for binding.
		/// </summary>
		public const string type = "type";
		/// <summary>
		/// Several constants differ from others only in letter case, such as "type" and "Type".
		/// Binding names are case-sensitive, so choose the intended spelling.
		/// </summary>
		public const string Type = "Type";
		public const string operationPeriodTypeId = "operationPeriodTypeId";
		public const string OperationPeriodTypeId = "OperationPeriodTypeId";
		public const string operationType = "operationType";
		public const string OperationType = "OperationType";
		public const string checkPointType = "checkPointType";
		/// <summary>
		/// "prefix" has no matching path property in this class.
		/// </summary>
		public const string prefix = "prefix";
		public const string CheckPointType = "CheckPointType";
		public const string Name = "Name";
		
		
		/// <summary>
		/// Gets a property path to be used for binding for the Type
		/// property on the BindingOperationBaseTypeWrapper model object.
		/// </summary>
		public static PropertyPath TypePath
		{
			get
			{
				// Path properties exist only for the capitalized names. The lowercase constants
				// have none.
				return new PropertyPath(Type);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the OperationPeriodTypeId
		/// property on the BindingOperationBaseTypeWrapper model object.
		/// </summary>
		public static PropertyPath OperationPeriodTypeIdPath
		{
			get
			{
				// Uses OperationPeriodTypeId, not the lowercase operationPeriodTypeId. The two
				// resolve different members.
				return new PropertyPath(OperationPeriodTypeId);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the OperationType
		/// property on the BindingOperationBaseTypeWrapper model object.
		/// </summary>
		public static PropertyPath OperationTypePath
		{
			get
			{
				// Uses the capitalized OperationType constant. A new PropertyPath is built per
				// read.
				return new PropertyPath(OperationType);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the CheckPointType
		/// property on the BindingOperationBaseTypeWrapper model object.
		/// </summary>
		public static PropertyPath CheckPointTypePath
		{
			get
			{
				// Built from CheckPointType rather than the lowercase checkPointType.
				return new PropertyPath(CheckPointType);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the Name
		/// property on the BindingOperationBaseTypeWrapper model object.
		/// </summary>
		public static PropertyPath NamePath
		{
			get
			{
				// Creates a fresh PropertyPath from Name on each read.
				return new PropertyPath(Name);
			}
		}
	}
}
