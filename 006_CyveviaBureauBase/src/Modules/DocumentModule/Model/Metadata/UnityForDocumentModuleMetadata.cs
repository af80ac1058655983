/*
 * One string constant, Mgr, whose value equals its own name.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Metadata
{
	public static class UnityForDocumentModuleMetadata
	{
		public const string Mgr = "Mgr";
	}
}
