/*
 * One string constant, Mgr, whose value equals its own name.
 */
namespace Cyvevia.Bureau.Base.Modules.DebugModule.Setup.Metadata
{
	public static class UnityForDebugModuleMetadata
	{
		public const string Mgr = "Mgr";
	}
}
