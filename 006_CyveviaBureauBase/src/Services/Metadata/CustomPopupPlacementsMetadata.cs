/*
 * Four popup-placement names as string constants, in two pairs that differ by a "WithDropShadow"
 * suffix; within each pair one name also carries "CustomPopupPlacement".
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Metadata
{
    public static class CustomPopupPlacementsMetadata
    {
        public const String RightAlignedBottomAlignedCustomPopupPlacement = "RightAlignedBottomAlignedCustomPopupPlacement";
        public const String RightAlignedBottomAligned = "RightAlignedBottomAligned";
        public const String RightAlignedBottomAlignedCustomPopupPlacementWithDropShadow = "RightAlignedBottomAlignedCustomPopupPlacementWithDropShadow";
        public const String RightAlignedBottomAlignedWithDropShadow = "RightAlignedBottomAlignedWithDropShadow";

        /// <summary>
        /// Only the names containing "CustomPopupPlacement" get a PropertyPath; the two short names
        /// are constants only.
        /// </summary>
        public static PropertyPath RightAlignedBottomAlignedCustomPopupPlacementPath { get { return new PropertyPath(CustomPopupPlacementsMetadata.RightAlignedBottomAlignedCustomPopupPlacement); } }
        public static PropertyPath RightAlignedBottomAlignedCustomPopupPlacementWithDropShadowPath { get { return new PropertyPath(CustomPopupPlacementsMetadata.RightAlignedBottomAlignedCustomPopupPlacementWithDropShadow); } }
    }
}
