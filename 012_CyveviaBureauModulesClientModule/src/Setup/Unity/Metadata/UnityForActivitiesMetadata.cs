/*
 * Holds one string constant, Mgr, whose value equals its name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Setup.Unity.Metadata
{
    public static class UnityForActivitiesMetadata
    {
        public const string Mgr = "Mgr";
    }
}
