/*
 * Five name constants, each value spelled exactly like its identifier, compiled into any assembly
 * that references them.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Services.Metadata
{
	public static class IContentHistoryMgrMetadata
	{
		public const string Add = "Add";
		public const string Previous = "Previous";
		public const string Next = "Next";
		public const string IsFirst = "IsFirst";
		public const string IsLast = "IsLast";
	}
}
