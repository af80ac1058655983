namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl.Metadata {
	using System.Windows;


	/// <summary>
	/// Provides metadata bindings for the data model implementation.
	/// </summary>
	public static class EndYearMetadata {
		/// <summary>
		/// Provides an enumeration of property paths used for binding.
		/// </summary>
		public const string DisplayText = "DisplayText";
		/// <summary>
		/// Each constant must match a property name exactly, because bindings resolve by name at
		/// run time. Renaming the model property without changing the string breaks binding
		/// silently.
		/// </summary>
		public const string StartDate = "StartDate";
		public const string EndDate = "EndDate";
		
		
		/// <summary>
		/// Gets a property path to be used for binding for the DisplayText
		/// property on the BindingEndYear model object.
		/// </summary>
		public static PropertyPath DisplayTextPath
		{
			get
			{
				// Every read returns a new PropertyPath built from the constant above.
				return new PropertyPath(DisplayText);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the StartDate
		/// property on the BindingEndYear model object.
		/// </summary>
		public static PropertyPath StartDatePath
		{
			get
			{
				// Creates a new PropertyPath from StartDate on each read.
				return new PropertyPath(StartDate);
			}
		}
		
		/// <summary>
		/// Gets a property path to be used for binding for the EndDate
		/// property on the BindingEndYear model object.
		/// </summary>
		public static PropertyPath EndDatePath
		{
			get
			{
				// Creates a new PropertyPath from EndDate on each read.
				return new PropertyPath(EndDate);
			}
		}
	}
}
