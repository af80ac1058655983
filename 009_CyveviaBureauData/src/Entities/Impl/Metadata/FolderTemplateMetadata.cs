/*
 * Gives string constants for member names, equal to their identifiers, and static getters that
 * wrap the plain names in a new WPF PropertyPath on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class FolderTemplateMetadata
	{
		/// <summary>
		/// OnInit has neither an underscore twin nor a path.
		/// </summary>
		public const string OnInit = "OnInit";

		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath
		{
			get { return new PropertyPath(Name); }
		}

		public const string _isDefault = "_isDefault";
		public const string IsDefault = "IsDefault";
		public static PropertyPath IsDefaultPath
		{
			get { return new PropertyPath(IsDefault); }
		}
		/// <summary>
		/// FolderTemplateNode and PersonTemplate come with a path but without an
		/// underscore-prefixed twin.
		/// </summary>
		public const string FolderTemplateNode = "FolderTemplateNode";
		public static PropertyPath FolderTemplateNodePath
		{
			get { return new PropertyPath(FolderTemplateNode); }
		}
		public const string PersonTemplate = "PersonTemplate";
		public static PropertyPath PersonTemplatePath
		{
			get { return new PropertyPath(PersonTemplate); }
		}
	}
}
