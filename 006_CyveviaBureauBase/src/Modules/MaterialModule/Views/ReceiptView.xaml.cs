/*
 * Receipt view that lists the view model's material file names in its flow document and prints
 * that document from a second view built on the same DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Views
{
    public partial class ReceiptView : UserControl
    {

        public ReceiptView()
        {
            InitializeComponent();

            // A DataContext that is null or not an IReceiptVM draws nothing.
            DataContextChanged += (sender, e) => DrawMaterialList(e.NewValue as IReceiptVM);
            
        }

        public void Print_Click(object sender, RoutedEventArgs e)
        {
            // The initializer sets DataContext after the constructor has attached its handler, so
            // the copy's document gets the names too.
            ReceiptView newReceiptView = new ReceiptView {DataContext = this.DataContext};
            var doc = newReceiptView.flowDocument;

            InvokePrintReport(doc);
        }

        public void DrawMaterialList(IReceiptVM context)
        {
            if (context != null)
            {
                var blocks = ((Section)flowDocument.Blocks.FirstBlock).Blocks;
                // Names go before the section's second-to-last block; inserting each before that
                // same block keeps their order.
                var block = blocks.LastBlock.PreviousBlock;
                foreach (string fileName in context.MaterialFileNames)
                {
                    blocks.InsertBefore(block, StringToBlock(fileName));
                }
            }
        }

        private Block StringToBlock(string text)
        {
            // A fixed width of 600 units lets long names wrap.
            return new BlockUIContainer(new TextBlock
            {
                Width=600,
                Text = text,
                TextWrapping = TextWrapping.Wrap,
                TextAlignment = TextAlignment.Left
            });
        }

        private static void InvokePrintReport(FlowDocument doctoprint)
        {
            PrintReceiptTask.PrintReport(doctoprint);
        }
    }
}
