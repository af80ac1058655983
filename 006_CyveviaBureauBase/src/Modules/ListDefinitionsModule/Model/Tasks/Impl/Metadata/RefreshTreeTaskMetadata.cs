/*
 * Lists eleven names of the refresh tree task as string constants matching their identifiers;
 * ListViewType is the only one with a PropertyPath getter, which is built anew on each read.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.Metadata
{
	public static class RefreshTreeTaskMetadata
	{
	   public const String appServices = "appServices";
	   public const String configurator = "configurator";
	   /// <summary>
	   /// expandedIds and selectedIds are separate lower-case strings with no path getter.
	   /// </summary>
	   public const String expandedIds = "expandedIds";
	   public const String selectedIds = "selectedIds";
	   public const String Do = "Do";
	   public const String ListViewType = "ListViewType";
	   public const String BuildPublicFolderTree = "BuildPublicFolderTree";
	   public const String BuildPrivateFolderTree = "BuildPrivateFolderTree";
	   public const String RestoreState = "RestoreState";
	   public const String GetState = "GetState";
	   public const String Add = "Add";
		
		public static PropertyPath ListViewTypePath { get { return new PropertyPath(ListViewType); } }
		
	}
}
