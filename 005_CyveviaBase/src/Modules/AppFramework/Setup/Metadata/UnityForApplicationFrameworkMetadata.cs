/*
 * One constant, Mgr, storing its identifier as its value.
 */
namespace Cyvevia.Base.Modules.AppFramework.Setup.Metadata
{
	public static class UnityForApplicationFrameworkMetadata
	{
		public const string Mgr = "Mgr";
	}
}
