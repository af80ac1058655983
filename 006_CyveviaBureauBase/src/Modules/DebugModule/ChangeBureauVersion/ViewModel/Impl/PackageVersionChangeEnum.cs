/*
 * Values start at 1, so the default 0 matches no member.
 */
namespace Cyvevia.Bureau.Base.Modules.DebugModule.ChangeBureauVersion.ViewModel.Impl
{
	public enum PackageVersionChangeEnum
	{
		All = 1,
		Certificate = 2,
		Database = 3
	}
}
