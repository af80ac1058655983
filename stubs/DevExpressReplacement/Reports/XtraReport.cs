// Replacement for DevExpress.XtraReports.UI.XtraReport (DevExpress, which no registry serves), built on the WinForms PrintDocument.
using System.Drawing.Printing;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A report: a printable document whose pages are drawn by its PrintPage handlers.
    /// </summary>
    public class XtraReport : PrintDocument
    {
    }
}
