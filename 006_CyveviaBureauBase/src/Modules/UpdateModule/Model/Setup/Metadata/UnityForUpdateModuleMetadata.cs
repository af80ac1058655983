/*
 * Holds one constant, Mgr, whose value is its own identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Setup.Metadata
{
    public static class UnityForUpdateModuleMetadata
    {
        public const string Mgr = "Mgr";
    }
}
