namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl.Metadata {
	using System.Windows;


	/// <summary>
	/// Provides metadata bindings for the data model implementation.
	/// </summary>
	public static class CustomOperatorMetadata {
		/// <summary>
		/// Provides an enumeration of property paths used for binding.
		/// </summary>
		public const string Id = "Id";
		/// <summary>
		/// Must stay identical to ICustomOperatorMetadata. Bindings written against either class
		/// resolve the same property names.
		/// </summary>
		public const string Description = "Description";
		
		
		/// <summary>
		/// Gets a property path to be used for binding for the Id
		/// property on the BindingCustomOperator model object.
		/// </summary>
		public static PropertyPath IdPath
		{
			get
			{
				// A new PropertyPath on each read. A name mismatch fails silently at run time as a
				// binding error.
				return new PropertyPath(Id);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the Description
		/// property on the BindingCustomOperator model object.
		/// </summary>
		public static PropertyPath DescriptionPath
		{
			get
			{
				// Built from the Description constant, with a fresh instance per read.
				return new PropertyPath(Description);
			}
		}
	}
}
