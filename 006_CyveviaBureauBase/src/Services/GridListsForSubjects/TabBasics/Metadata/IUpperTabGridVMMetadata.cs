/*
 * Seven upper-tab grid view-model member names as string constants, with PropertyPath getters for
 * View, TabItems and SelectedTabItemB; the close, refresh and remove names are constants only.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Metadata
{
    public static class IUpperTabGridVMMetadata
    {
        public const String View = "View";
        public const String TabItems = "TabItems";
        public const String SelectedTabItemB = "SelectedTabItemB";
        public const String CloseTab = "CloseTab";
        public const String RefreshList = "RefreshList";
        /// <summary>
        /// RefreshList and RefreshListAsync are two separate names, each its own constant.
        /// </summary>
        public const String RefreshListAsync = "RefreshListAsync";
        public const String Remove = "Remove";

        public static PropertyPath ViewPath { get { return new PropertyPath(IUpperTabGridVMMetadata.View); } }
        public static PropertyPath TabItemsPath { get { return new PropertyPath(IUpperTabGridVMMetadata.TabItems); } }
        public static PropertyPath SelectedTabItemBPath { get { return new PropertyPath(IUpperTabGridVMMetadata.SelectedTabItemB); } }
    }
}
