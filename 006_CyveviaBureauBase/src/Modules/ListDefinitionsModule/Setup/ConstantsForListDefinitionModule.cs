using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Setup
{
    /// <summary>
    /// Setup constants
    /// </summary>
    public class ConstantsForListDefinitionModule
    {
        /// <summary>
        /// Name of this module
        /// </summary>
        public static string Name = ResourcesBureauBase.Common_Lists;

        // Authorizations
        public const string AuthEditOrCreateSharedLists = "7768A41D-5C42-4DE2-92C1-F05B44735EC8";
    }
}
