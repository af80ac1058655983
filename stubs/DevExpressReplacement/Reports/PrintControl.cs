// Replacement for DevExpress.XtraPrinting.Control.PrintControl and the preview window (DevExpress, which no registry serves), built on the WinForms print preview.
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Control
{
    /// <summary>
    /// Shows the pages of a document.
    /// </summary>
    public class PrintControl : PrintPreviewControl
    {
        public void ExecCommand(PrintingSystemCommand command)
        {
            switch (command)
            {
                case PrintingSystemCommand.ScaleMode:
                    // Fits the whole page into the control.
                    AutoZoom = true;
                    break;
            }
        }
    }

    /// <summary>
    /// A window with a print button above the document's pages.
    /// </summary>
    public class PrintPreviewForm : Form
    {
        private readonly PrintDocument document;

        public PrintPreviewForm(PrintDocument document)
        {
            this.document = document;
            Text = document.DocumentName;
            Width = 900;
            Height = 700;

            PrintControl = new PrintControl { Document = document, Dock = DockStyle.Fill };
            var toolStrip = new ToolStrip { Dock = DockStyle.Top };
            toolStrip.Items.Add(new ToolStripButton("Print", null, (s, e) => Print()));

            Controls.Add(PrintControl);
            Controls.Add(toolStrip);
        }

        public PrintControl PrintControl { get; private set; }

        private void Print()
        {
            using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    document.Print();
            }
        }
    }
}
