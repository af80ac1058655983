/*
 * Names list tree dialog view model members as constants equal to their identifiers, giving
 * PropertyPath getters only for TreeVM and IsShowActiveClientB.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl.Metadata
{
	public static class ListTreeDialogVMMetadata
	{
	   /// <summary>
	   /// treeVM and TreeVM differ only in case and are two separate constants; TreeVMPath uses the
	   /// capitalised one.
	   /// </summary>
	   public const String treeVM = "treeVM";
       public const String selectedListViewId = "selectedListViewId";
       public const String TreeVM = "TreeVM";
       public const String IsShowActiveClientB = "IsShowActiveClientB";
       public const String ShowAsDialog = "ShowAsDialog";
       public const String OpenExampleClosed = "OpenExampleClosed";
       public const String OnOpenListRequested = "OnOpenListRequested";
       public const String CloseWindow = "CloseWindow";
		
		public static PropertyPath TreeVMPath { get { return new PropertyPath(TreeVM); } }
		public static PropertyPath IsShowActiveClientBPath { get { return new PropertyPath(IsShowActiveClientB); } }
		
	}
}
