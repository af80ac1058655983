/*
 * Turns the selected clients into a printable FixedDocument of address labels and opens it in a
 * dialog. ShowPrintDialog asks DocumentBuilder for the label data and splits it into pages of 24.
 * It wraps each built page view in a FixedPage inside a PageContent, then stores the finished
 * document in Document before showing PrintLabelsView with this object as its view model.
 * ClosePreview only raises CloseRequest for whatever is listening.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.ViewModels.Impl
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Markup;
    using Cyvevia.Bureau.Base.Services.Impl;
    using Cyvevia.Bureau.Base.Services.SetupConfiguration;
    using static Cyvevia.Base.Services.DialogService.DialogProvider;
    using Cyvevia.Base.Services.DialogService;
    using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
    using Model;
    using Cyvevia.Bureau.Modules.ClientModule.Properties;
    using View;

    /// <summary>
    /// View model for printing address labels.
    /// </summary>
    public class PrintLabelsVM : ViewModelBase, IPrintLabelsVM, ICanRequestClose
    {
        #region Fields
        /// <summary>
        /// This is replaced, not added to, on every ShowPrintDialog call.
        /// </summary>
        private FixedDocument document;

        private readonly ISetupConfigurator configurator;
        #endregion

        #region Constructor

        public PrintLabelsVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            // The command wraps ClosePreviewExecute, which is the only code shown here that raises
            // CloseRequest.
            this.ClosePreview = configurator.CreateCommand(ClosePreviewExecute);
        }

        #endregion

        #region Properties

        public ICommand ClosePreview { get; set; }

        #endregion

        public void ShowPrintDialog(List<ISelectedClientVM> selectedClientVms, string dialogTitle)
        {
            DocumentBuilder documentBuilder = new DocumentBuilder(this.configurator);

            // LoadData keeps only selected clients that have an address of type 1. It copies a
            // lone label 23 more times, so a single client fills a whole page.
            AddressLabel[] adresses = documentBuilder.LoadData(selectedClientVms);

            if (adresses != null)
            {
                FixedDocument result = new FixedDocument();

                // Calculate the number of pages based on number of clients
                // id / 24 - account for the items from a starting item, rounded up
                double calcPages = adresses.Length / 24d;
                // Rounding up keeps a partial last page: 25 labels give 25/24 = 1.04, ceiled to 2
                // pages, while 24 labels give exactly 1. With 0 labels there are 0 pages and the
                // document is empty.
                double ceiled = Math.Ceiling(calcPages);
                int totalPages = (int)ceiled;

                // for each page we need
                // (page * pageitems) + index
                // where index can be 0 - 23

                // for each page position
                for (int page = 0; page < totalPages; page++)
                {
                    // This is the offset of the page's first label: page 0 starts at 0 and page 1
                    // at 24. BuildPage reads 23 more slots after it and leaves slots past the
                    // array end empty.
                    int startOfPage = page * 24;

                    AddressLabelsPage3x7 fixedPage = documentBuilder.BuildPage(adresses, startOfPage);

                    PageContent pageContent = new PageContent();

                    // The built page view is placed on a blank white FixedPage of the builder's
                    // paper size, because PageContent takes a FixedPage as its child.
                    FixedPage fixedPageLayout = documentBuilder.CreatePage();

                    fixedPageLayout.Children.Add(fixedPage);

                    ((IAddChild)pageContent).AddChild(fixedPageLayout);

                    // Pages are added in loop order, so the order of the label array is the print
                    // order.
                    result.Pages.Add(pageContent);
                }

                // Document is assigned only after every page is built, so PropertyChanged fires
                // once with the complete document.
                Document = result;
            }

            // The dialog opens whether or not a document was built. Its size is fixed at 1000 by
            // 800 and cannot be resized.
            DialogProvider.ShowDialog<PrintLabelsView>(
                this,
                new DialogOptions { AllowResize = false, DialogTitle = ResourcesClientModule.Print_Address_Labels_Header, DialogSize = new System.Windows.Size(1000, 800) },
                false);
        }

        #region Events
        public event EventHandler CloseRequest;
        #endregion

        public FixedDocument Document
        {
            get
            {
                return this.document;
            }

            set
            {
                this.document = value;
                this.RaisePropertyChanged("Document");
            }
        }

        #region ICanRequestClose interface

        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        private void RaiseCloseRequestEvent()
        {
            // The handler is copied to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            EventHandler handler = this.CloseRequest;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        #endregion

        public void ClosePreviewExecute()
        {
            RaiseCloseRequestEvent();
        }
    }
}
