/*
 * Publishes seven name constants plus a nested class of four more, all values equal to their
 * identifiers. Outer constants are reached directly on AppWinViewMetadata, nested ones through
 * AppWinViewMetadata.MONITORINFOMetadata.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Views.Metadata
{
	public static class AppWinViewMetadata
	{
		public const string DragWindow = "DragWindow";
		public const string FixMaximizeIssue = "FixMaximizeIssue";
		public const string WindowProc = "WindowProc";
		public const string WmGetMinMaxInfo = "WmGetMinMaxInfo";
		public const string GetMonitorInfo = "GetMonitorInfo";
		public const string MonitorFromWindow = "MonitorFromWindow";
		public const string ButtonBase_OnClick = "ButtonBase_OnClick";
		/// <summary>
		/// Its constants keep the exact casing of their identifiers, such as cbSize and dwFlags.
		/// </summary>
		public static class MONITORINFOMetadata
		{
			public const string cbSize = "cbSize";
			public const string rcMonitor = "rcMonitor";
			public const string rcWork = "rcWork";
			public const string dwFlags = "dwFlags";
		}
	}
}
