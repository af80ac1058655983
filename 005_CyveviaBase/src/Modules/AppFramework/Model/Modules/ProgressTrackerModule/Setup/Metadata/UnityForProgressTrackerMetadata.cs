/*
 * One constant, Mgr, whose value is the identifier text unchanged.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Setup.Metadata
{
	public static class UnityForProgressTrackerMetadata
	{
		public const string Mgr = "Mgr";
	}
}
