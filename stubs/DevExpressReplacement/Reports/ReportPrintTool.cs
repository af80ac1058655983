// Replacement for DevExpress.XtraReports.UI.ReportPrintTool (DevExpress, which no registry serves).
using System;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting.Control;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Shows a report in a print preview window; disposing the tool closes the window.
    /// </summary>
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report)
        {
            if (report == null)
                throw new ArgumentNullException("report");
            Report = report;
            PreviewForm = new PrintPreviewForm(report);
        }

        public XtraReport Report { get; private set; }

        public PrintPreviewForm PreviewForm { get; private set; }

        /// <summary>
        /// Shows the preview and waits until it is closed.
        /// </summary>
        public void ShowPreviewDialog(UserLookAndFeel lookAndFeel)
        {
            PreviewForm.ShowDialog();
        }

        public void Dispose()
        {
            PreviewForm.Dispose();
        }
    }
}
