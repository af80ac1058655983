/*
 * Computes WPF custom popup placements relative to the popup's target. Each property returns one
 * of the placement methods as a callback to assign to a popup. Each method returns a single
 * placement on the vertical primary axis.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Cyvevia.Bureau.Base.Services
{
    public static class CustomPopupPlacements
    {
        public static CustomPopupPlacementCallback RightAlignedBottomAlignedCustomPopupPlacement
        {
            get { return RightAlignedBottomAligned; }
        }

        public static CustomPopupPlacement[] RightAlignedBottomAligned(Size popupSize, Size targetSize, Point offset)
        {
            // The popup's right edge lines up with the target's right edge. For example, a
            // 200-wide target and an 80-wide popup give an offset of 120, and the y of target
            // height puts the popup just below.
            double xOffset = targetSize.Width - popupSize.Width;

            var primaryPlacement = new CustomPopupPlacement(new Point(xOffset, targetSize.Height),
                                                            PopupPrimaryAxis.Vertical);

            var placements = new[] {primaryPlacement};

            return placements;
        }

        public static CustomPopupPlacementCallback RightAlignedBottomAlignedCustomPopupPlacementWithDropShadow
        {
            get { return RightAlignedBottomAlignedWithDropShadow; }
        }

        public static CustomPopupPlacement[] RightAlignedBottomAlignedWithDropShadow(Size popupSize, Size targetSize,
                                                                    Point offset)
        {
            // Same right alignment shifted 20 to the right. With y at -10 minus target height, a
            // 30-high target puts the popup's top 40 above the target's top.
            double xOffset = targetSize.Width - popupSize.Width + 20;

            var primaryPlacement = new CustomPopupPlacement(new Point(xOffset, -10 - targetSize.Height),
                                                            PopupPrimaryAxis.Vertical);

            var placements = new[] { primaryPlacement };

            return placements;
        }
    }
}
