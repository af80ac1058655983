namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Metadata {
	using System.Windows;


	/// <summary>
	/// Provides metadata bindings for the data model interface.
	/// </summary>
	/// <remarks>IDE3654: Do not modify</remarks>
	public static class ICustomOperatorMetadata {
		/// <summary>
		/// Provides an enumeration of property paths used for binding.
		/// </summary>
		public const string Id = "Id";
		/// <summary>
		/// Binding paths match property names case-sensitively. These strings must stay identical
		/// to CustomOperatorMetadata and to the model's property names.
		/// </summary>
		public const string Description = "Description";
		
		
		/// <summary>
		/// Gets a property path to be used for binding for the Id
		/// property on the IBindingCustomOperator model object.
		/// </summary>
		public static PropertyPath IdPath
		{
			get
			{
				// A new PropertyPath is built on every read. A misspelled name only shows as a
				// binding error at run time.
				return new PropertyPath(Id);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the Description
		/// property on the IBindingCustomOperator model object.
		/// </summary>
		public static PropertyPath DescriptionPath
		{
			get
			{
				// Like IdPath, this creates a new PropertyPath each read, from the Description
				// constant.
				return new PropertyPath(Description);
			}
		}
	}
}
