/*
 * Holds one constant, Mgr, whose value equals its name.
 */
namespace Cyvevia.Bureau.Base.Services.StructuredInfo.Setup.Metadata
{
    public static class UnityForStructuredInfoMetadata
    {
       public const string Mgr = "Mgr";

    }
}
