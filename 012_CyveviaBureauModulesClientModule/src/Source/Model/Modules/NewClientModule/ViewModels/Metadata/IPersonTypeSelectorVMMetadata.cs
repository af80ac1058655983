/*
 * One constant naming IPersonTypeSelectorVM's CreateTemplateTree method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.ViewModels.Metadata
{
    public static class IPersonTypeSelectorVMMetadata
    {
        public const string CreateTemplateTree = "CreateTemplateTree";
    }
}
