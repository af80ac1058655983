using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>
    /// Pages a flow document with a header above and a footer below the text of every page. The
    /// text is paged on what is left of the page once the header and footer have taken their
    /// height. Either template may be null.
    /// </summary>
    public class PrintDocumentPaginator : DocumentPaginator
    {
        private readonly DocumentPaginator inner;
        private readonly PrintElementTemplate header;
        private readonly PrintElementTemplate footer;
        private Size pageSize;
        private double headerHeight;
        private double footerHeight;

        public PrintDocumentPaginator(FlowDocument document, PrintElementTemplate header, PrintElementTemplate footer)
        {
            inner = ((IDocumentPaginatorSource)document).DocumentPaginator;
            this.header = header;
            this.footer = footer;
            PageSize = new Size(document.PageWidth, document.PageHeight);
        }

        public override Size PageSize
        {
            get { return pageSize; }
            set
            {
                pageSize = value;
                headerHeight = MeasureHeight(header);
                footerHeight = MeasureHeight(footer);
                inner.PageSize = new Size(pageSize.Width, System.Math.Max(0, pageSize.Height - headerHeight - footerHeight));
            }
        }

        public override bool IsPageCountValid
        {
            get { return inner.IsPageCountValid; }
        }

        public override int PageCount
        {
            get { return inner.PageCount; }
        }

        public override IDocumentPaginatorSource Source
        {
            get { return inner.Source; }
        }

        public override DocumentPage GetPage(int pageNumber)
        {
            // The count is needed by the header ("page (count)"), so the whole document is paged
            // first.
            inner.ComputePageCount();
            var page = inner.GetPage(pageNumber);

            var visual = new ContainerVisual();
            var content = new ContainerVisual { Transform = new TranslateTransform(0, headerHeight) };
            content.Children.Add(page.Visual);
            visual.Children.Add(content);

            if (header != null)
                visual.Children.Add(CreateElement(header, pageNumber, 0, headerHeight));
            if (footer != null)
                visual.Children.Add(CreateElement(footer, pageNumber, pageSize.Height - footerHeight, footerHeight));

            var contentBox = new Rect(0, headerHeight, pageSize.Width, pageSize.Height - headerHeight - footerHeight);
            return new DocumentPage(visual, pageSize, new Rect(pageSize), contentBox);
        }

        /// <summary>
        /// The template filled with this page's own copy of the model, laid out across the page
        /// width at the given top.
        /// </summary>
        private Visual CreateElement(PrintElementTemplate element, int pageNumber, double top, double height)
        {
            var model = element.Model == null ? new PrintElementTemplateModelDefault() : element.Model.Clone();
            model.PageNumber = pageNumber + 1;
            model.PageCount = inner.PageCount;

            var presenter = new ContentPresenter { Content = model, ContentTemplate = element.View };
            presenter.Measure(new Size(pageSize.Width, height));
            presenter.Arrange(new Rect(0, top, pageSize.Width, height));
            presenter.UpdateLayout();
            return presenter;
        }

        private double MeasureHeight(PrintElementTemplate element)
        {
            if (element == null)
                return 0;

            var presenter = new ContentPresenter { Content = element.Model, ContentTemplate = element.View };
            presenter.Measure(new Size(pageSize.Width, double.PositiveInfinity));
            return presenter.DesiredSize.Height;
        }
    }
}
