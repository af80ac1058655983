/*
 * Contract for page setup of a DevExpress grid: two A4 landscape shortcuts, one taking a separate
 * data source, and a general form with paper kind and orientation.
 */
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
namespace Cyvevia.Bureau.Base.Services.Print
{
    public interface IPrintPageSetup
    {
        void PageSetupA4Landscape(GridControl gridControl, string reportPageHeader);

        void PageSetupA4Landscape(GridControl gridControl, object dataSource, string reportPageHeader);

        void PageSetup(GridControl gridControl, System.Drawing.Printing.PaperKind paperKind, bool isLandscape,
            string reportPageHeader);
    }
}
