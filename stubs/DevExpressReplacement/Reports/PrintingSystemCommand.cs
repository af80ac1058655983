// Replacement for DevExpress.XtraPrinting.PrintingSystemCommand (DevExpress, which no registry serves).
namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Commands of a print preview. ScaleMode fits the page into the preview.
    /// </summary>
    public enum PrintingSystemCommand
    {
        ScaleMode
    }
}
