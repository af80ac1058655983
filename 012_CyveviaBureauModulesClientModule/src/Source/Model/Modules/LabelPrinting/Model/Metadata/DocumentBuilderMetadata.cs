/*
 * Holds eight string constants, each equal to its identifier. PAPERSIZEWIDTH and PAPERSIZEHEIGHT
 * are upper case, while the rest use camelCase or PascalCase.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.Model.Metadata
{
    public static class DocumentBuilderMetadata
    {
        public const string configurator = "configurator";
        public const string PAPERSIZEWIDTH = "PAPERSIZEWIDTH";
        public const string PAPERSIZEHEIGHT = "PAPERSIZEHEIGHT";
        public const string GetPageSize = "GetPageSize";
        public const string CreatePage = "CreatePage";
        public const string BuildPage = "BuildPage";
        public const string GetAddressForIndex = "GetAddressForIndex";
        public const string LoadData = "LoadData";

    }
}
