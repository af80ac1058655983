/*
 * Holds one constant whose value is its identifier, ApplicationMenuViewOnMouseDown.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Views.Metadata
{
	public static class ApplicationMenuViewMetadata
	{
		public const string ApplicationMenuViewOnMouseDown = "ApplicationMenuViewOnMouseDown";
	}
}
