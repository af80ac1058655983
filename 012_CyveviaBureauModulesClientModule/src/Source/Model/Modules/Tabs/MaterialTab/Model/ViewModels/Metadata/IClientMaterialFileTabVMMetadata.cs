/*
 * Holds the names of the material file tab's two dialog methods as constants, matching the methods
 * IClientMaterialFileTabVM declares.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Metadata
{
    public static class IClientMaterialFileTabVMMetadata
    {
        public const string ShowEditMaterialFileDialog      = nameof(ShowEditMaterialFileDialog);
        public const string ShowExistingReceiptDialog       = nameof(ShowExistingReceiptDialog);
    }
}
