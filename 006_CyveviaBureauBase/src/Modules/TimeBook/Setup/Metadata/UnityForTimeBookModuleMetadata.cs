/*
 * Holds one constant, Mgr, whose value is its own identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.TimeBook.Setup.Metadata
{
    public static class UnityForTimeBookModuleMetadata
    {
        public const string Mgr = "Mgr";
    }
}
