/*
 * Exposes tree-view member names as string constants. Each constant is produced by nameof of
 * itself, so its value always equals the identifier text; TreeViewItemOnDrop, for example, holds
 * "TreeViewItemOnDrop".
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Views.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class ListViewTreeViewMetadata
    {
        public const String dragDropService = nameof(dragDropService);
        public const String TreeViewItemOnKeyDown = nameof(TreeViewItemOnKeyDown);
        public const String TreeViewItemOnMouseDoubleClick = nameof(TreeViewItemOnMouseDoubleClick);
        public const String trv_PreviewMouseRightButtonDown = nameof(trv_PreviewMouseRightButtonDown);
        public const String TreeViewItemOnDragOver = nameof(TreeViewItemOnDragOver);
        public const String TreeViewItemOnPreviewMouseLeftButtonDown = nameof(TreeViewItemOnPreviewMouseLeftButtonDown);
        public const String TreeViewItemOnPreviewMouseMove = nameof(TreeViewItemOnPreviewMouseMove);
        public const String TreeViewItemOnDrop = nameof(TreeViewItemOnDrop);
    }
}
