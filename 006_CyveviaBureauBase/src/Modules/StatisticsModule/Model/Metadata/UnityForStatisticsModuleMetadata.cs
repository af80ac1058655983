/*
 * Two string constants, Mgr and Setup, each equal to its identifier.
 */
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.StatisticsModule.Model.Metadata
{
    public static class UnityForStatisticsModuleMetadata
    {
        public const string Mgr = "Mgr";
        public const string Setup = "Setup";
    }
}
