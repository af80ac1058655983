/*
 * Stores template selector names as constants equal to their identifiers, with a new PropertyPath
 * object per read for each of the four template names; SelectTemplate has none.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Selectors.Metadata
{
	public static class ItemTemplateSelectorMetadata
	{
	   public const String RootTemplate = "RootTemplate";
	   public const String RootChildTemplate = "RootChildTemplate";
	   public const String FolderTemplate = "FolderTemplate";
	   public const String FileTemplate = "FileTemplate";
	   public const String SelectTemplate = "SelectTemplate";
		
		public static PropertyPath RootTemplatePath { get { return new PropertyPath(RootTemplate); } }
		public static PropertyPath RootChildTemplatePath { get { return new PropertyPath(RootChildTemplate); } }
		/// <summary>
		/// The class-qualified reference reads the same FolderTemplate constant that an unqualified
		/// one would.
		/// </summary>
		public static PropertyPath FolderTemplatePath { get { return new PropertyPath(ItemTemplateSelectorMetadata.FolderTemplate); } }
		public static PropertyPath FileTemplatePath { get { return new PropertyPath(FileTemplate); } }
		
	}
}
