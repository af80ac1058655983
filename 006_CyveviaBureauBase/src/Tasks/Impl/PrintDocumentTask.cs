/*
 * The user chooses a printer, and the dialog's printable area sets the document's page size.
 * Cancelling prints nothing. With setPageNumbers, the document's own paginator is wrapped to add
 * numbers.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>
    /// Asks for a printer and prints the flow document on its printable page size, optionally with
    /// a page number at the foot of each page.
    /// </summary>
    public class PrintDocumentTask : IPrintDocumentTask
    {
        public void Do(FlowDocument document, bool setPageNumbers = false)
        {
            var printDialog = new PrintDialog();
            // ShowDialog returns a nullable bool. Both false and null count as cancelled.
            if (printDialog.ShowDialog() != true)
            {
                return;
            }

            document.PageHeight = printDialog.PrintableAreaHeight;
            document.PageWidth = printDialog.PrintableAreaWidth;
            // A column width equal to the page width keeps the flow document in a single column
            // across the page.
            document.ColumnWidth = printDialog.PrintableAreaWidth;

            DocumentPaginator paginator = ((IDocumentPaginatorSource)document).DocumentPaginator;
            if (setPageNumbers)
            {
                paginator = new PageNumberPaginator(paginator);
            }
            // The document's Name is passed as the print job's description.
            printDialog.PrintDocument(paginator, document.Name);
        }

        /// <summary>
        /// Wraps a paginator and draws "page / pages" at the bottom centre of each page.
        /// </summary>
        private class PageNumberPaginator : DocumentPaginator
        {
            private readonly DocumentPaginator inner;

            public PageNumberPaginator(DocumentPaginator inner)
            {
                this.inner = inner;
                // The page count is computed up front, so PageCount is final before any page is
                // asked for and every label shows the true total.
                inner.ComputePageCount();
            }

            public override DocumentPage GetPage(int pageNumber)
            {
                // Page numbers are zero-based. On a three-page document, page 0 is labelled "1 /
                // 3".
                var page = inner.GetPage(pageNumber);
                var visual = new ContainerVisual();
                visual.Children.Add(page.Visual);

                var text = new FormattedText(string.Format(CultureInfo.CurrentCulture, "{0} / {1}", pageNumber + 1, inner.PageCount),
                    CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("Segoe UI"), 10, Brushes.Black);
                var number = new DrawingVisual();
                using (var dc = number.RenderOpen())
                {
                    // The label is centred horizontally and set 10 units above the bottom edge of
                    // the inner page.
                    dc.DrawText(text, new Point((page.Size.Width - text.Width) / 2, page.Size.Height - text.Height - 10));
                }
                visual.Children.Add(number);
                // The new page keeps the inner page's size, bleed box and content box, so the
                // number only overlays the content.
                return new DocumentPage(visual, page.Size, page.BleedBox, page.ContentBox);
            }

            public override bool IsPageCountValid { get { return inner.IsPageCountValid; } }
            public override int PageCount { get { return inner.PageCount; } }
            /// <summary>
            /// Page size changes go straight to the inner paginator, which does the real paging.
            /// </summary>
            public override Size PageSize { get { return inner.PageSize; } set { inner.PageSize = value; } }
            public override IDocumentPaginatorSource Source { get { return inner.Source; } }
        }
    }
}
