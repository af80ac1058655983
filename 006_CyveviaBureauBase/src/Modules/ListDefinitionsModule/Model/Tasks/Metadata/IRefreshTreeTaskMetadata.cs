/*
 * Repeats ListViewType and Do from RefreshTreeTaskMetadata with the same text; ListViewTypePath
 * builds a fresh PropertyPath on each read.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Metadata
{
	public static class IRefreshTreeTaskMetadata
	{
	   public const String ListViewType = "ListViewType";
	   public const String Do = "Do";
		
		public static PropertyPath ListViewTypePath { get { return new PropertyPath(ListViewType); } }
		
	}
}
