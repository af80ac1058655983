/*
 * One constant naming IPrintLabelsVM's ShowPrintDialog method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.ViewModels.Metadata
{
    public static class IPrintLabelsVMMetadata
    {
        public const string ShowPrintDialog = "ShowPrintDialog";
    }
}
