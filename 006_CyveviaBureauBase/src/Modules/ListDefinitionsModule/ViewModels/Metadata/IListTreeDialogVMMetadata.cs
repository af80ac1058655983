/*
 * Repeats three names from ListTreeDialogVMMetadata with matching text; TreeVM and
 * IsShowActiveClientB get PropertyPath getters, and each constructs a new path per read.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Metadata
{
	public static class IListTreeDialogVMMetadata
	{
	   public const String ShowAsDialog = "ShowAsDialog";
	   public const String TreeVM = "TreeVM";
	   public const String IsShowActiveClientB = "IsShowActiveClientB";
		
		public static PropertyPath TreeVMPath { get { return new PropertyPath(TreeVM); } }
		public static PropertyPath IsShowActiveClientBPath { get { return new PropertyPath(IsShowActiveClientB); } }
		
	}
}
