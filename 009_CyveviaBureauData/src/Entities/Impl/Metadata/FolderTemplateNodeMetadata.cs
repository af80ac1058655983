/*
 * Names the members of one entity as string constants matching their identifiers, pairing each
 * plain name with an underscore form and a static getter that returns a new WPF PropertyPath for
 * binding.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class FolderTemplateNodeMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public const string _path = "_path";
		public const string Path = "Path";
		/// <summary>
		/// The getter name is the plain name Path with the usual Path suffix added, giving
		/// PathPath; it wraps the string "Path".
		/// </summary>
		public static PropertyPath PathPath
		{
			get { return new PropertyPath(Path); }
		}

		public const string _nodeName = "_nodeName";
		public const string NodeName = "NodeName";
		public static PropertyPath NodeNamePath
		{
			get { return new PropertyPath(NodeName); }
		}

		public const string _folderTemplateFk = "_folderTemplateFk";
		public const string FolderTemplateFk = "FolderTemplateFk";
		public static PropertyPath FolderTemplateFkPath
		{
			get { return new PropertyPath(FolderTemplateFk); }
		}

		public const string _parentNodeFk = "_parentNodeFk";
		public const string ParentNodeFk = "ParentNodeFk";
		public static PropertyPath ParentNodeFkPath
		{
			get { return new PropertyPath(ParentNodeFk); }
		}

		public const string _isYearFolder = "_isYearFolder";
		public const string IsYearFolder = "IsYearFolder";
		public static PropertyPath IsYearFolderPath
		{
			get { return new PropertyPath(IsYearFolder); }
		}
		public const string FolderTemplate = "FolderTemplate";
		public static PropertyPath FolderTemplatePath
		{
			// Qualified with the class name, yet it reads the same FolderTemplate constant
			// declared just above.
			get { return new PropertyPath(FolderTemplateNodeMetadata.FolderTemplate); }
		}
	}
}
