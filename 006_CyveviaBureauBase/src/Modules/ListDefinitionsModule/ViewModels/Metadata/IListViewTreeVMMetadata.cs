/*
 * Keeps seven tree view model names as constants that match their identifiers, with fresh
 * PropertyPath getters only for ListViewType, CurrentTreeItemVMB and RootCollectionB.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Metadata
{
	public static class IListViewTreeVMMetadata
	{
	   /// <summary>
	   /// The ListViewType text is the same as the constant of that name in both refresh tree task
	   /// metadata classes.
	   /// </summary>
	   public const String ListViewType = "ListViewType";
	   public const String CurrentTreeItemVMB = "CurrentTreeItemVMB";
	   public const String RootCollectionB = "RootCollectionB";
	   public const String Refresh = "Refresh";
	   public const String Search = "Search";
	   public const String InvokeOpenListRequested = "InvokeOpenListRequested";
	   public const String Select = "Select";
		
		public static PropertyPath ListViewTypePath { get { return new PropertyPath(ListViewType); } }
		public static PropertyPath CurrentTreeItemVMBPath { get { return new PropertyPath(CurrentTreeItemVMB); } }
		public static PropertyPath RootCollectionBPath { get { return new PropertyPath(RootCollectionB); } }
		
	}
}
