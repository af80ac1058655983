/*
 * String keys for the template-applying service, each value equal to its identifier. configurator,
 * documentFolderFacade and currentFiscalYearMinusOne sit among the method names.
 */
namespace Cyvevia.Bureau.Data.Services.FolderTemplates.Impl.Metadata
{
    public static class ApplyFolderTemplateOnClientServiceMetadata
    {
        public const string configurator = "configurator";
        public const string documentFolderFacade = "documentFolderFacade";
        public const string ApplyRegularFolders = "ApplyRegularFolders";
        public const string ApplyYearFolders = "ApplyYearFolders";
        public const string currentFiscalYearMinusOne = "currentFiscalYearMinusOne";
        public const string GetLeafNodes = "GetLeafNodes";
        
    }
}
