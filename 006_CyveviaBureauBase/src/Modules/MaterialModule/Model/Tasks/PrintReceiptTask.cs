/*
 * Prints a receipt. PrintReceipt builds the receipt view model, sets it as the DataContext of a
 * new ReceiptView and passes that view's flow document to PrintReport. PrintReport asks the user
 * for a printer and fits the document to the printable area as one column with fixed padding. It
 * then prints through a PrintDocumentPaginator that adds a page header, which GetHeader builds
 * from a XAML data template showing the page number and page count.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Views;
using Cyvevia.Bureau.Base.Tasks.Impl;
using System.Windows;
using System.Windows.Documents;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks
{
    public static class PrintReceiptTask
    {
        public static void PrintReceipt(ISetupConfigurator configurator, int clientId, int receiptId)
        {
            var message = PrepareReceiptVMTask.GetVM(configurator, receiptId);
            var view = new ReceiptView() { DataContext = message };
            PrintReport(view.flowDocument);
        }

        public static void PrintReport(FlowDocument doctoprint)
        {
            var pd = new System.Windows.Controls.PrintDialog();
            pd.PageRangeSelection = System.Windows.Controls.PageRangeSelection.AllPages;
            // All pages are preselected, but the user can still enter a page range in the dialog.
            pd.UserPageRangeEnabled = true;
            bool? dialogResult = pd.ShowDialog();
            // ShowDialog returns false or null when the dialog is cancelled or closed, and in that
            // case nothing is printed.
            if ((dialogResult.HasValue) && dialogResult.Value)
            {
                doctoprint.PageHeight = pd.PrintableAreaHeight;
                doctoprint.PageWidth = pd.PrintableAreaWidth;
                // The padding is left 75, top 30, right 75 and bottom 50, in device-independent
                // units.
                doctoprint.PagePadding = new Thickness(75, 30, 75, 50);
                doctoprint.ColumnGap = 0;
                // Setting the column width to the full printable width with no gap keeps the flow
                // document in a single column per page.
                doctoprint.ColumnWidth = pd.PrintableAreaWidth;
                pd.PrintDocument(new PrintDocumentPaginator(doctoprint, GetHeader(), null), "");
            }
        }

        private static PrintElementTemplate GetHeader()
        {
            // The outer right-to-left panel pushes the content to the right edge, while the inner
            // left-to-right panel keeps the text in reading order; page 3 of 7, for example,
            // renders as 3 (7).
            var templateString = @"
            <DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"">
              <StackPanel Orientation=""Horizontal"" FlowDirection=""RightToLeft"">
                <StackPanel Orientation=""Horizontal"" FlowDirection=""LeftToRight"" Margin=""30,30,0,0"">
                  <TextBlock Text=""{Binding PageNumber}"" HorizontalAlignment=""Right"" />
                  <TextBlock Text="" ("" HorizontalAlignment=""Right"" />
                  <TextBlock Text=""{Binding PageCount}"" HorizontalAlignment=""Right"" />
                  <TextBlock Text="")"" HorizontalAlignment=""Right"" />
                </StackPanel>
              </StackPanel>
            </DataTemplate>";

            // Makes an XmlReader.
            var xamlReader = System.Xml.XmlReader.Create(new System.IO.StringReader(templateString));

            // Builds the DataTemplate from the Xaml designed to match the model.
            var headerTemplate = System.Windows.Markup.XamlReader.Load(xamlReader);

            // Builds and returns the PrintItemHeader with its Template and Model.
            return new PrintElementTemplate()
            {
                View = headerTemplate as DataTemplate,
                Model = new PrintElementTemplateModelDefault()
            };
        }
    }
}
