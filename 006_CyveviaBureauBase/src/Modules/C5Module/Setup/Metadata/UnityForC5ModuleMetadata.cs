/*
 * Holds a single constant, Mgr, whose value is also Mgr.
 */
namespace Cyvevia.Bureau.Base.Modules.C5Module.Setup.Metadata
{
    public static class UnityForC5ModuleMetadata
    {
        public const string Mgr = "Mgr";
    }
}
