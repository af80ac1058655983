/*
 * Two constants, Execute and CanExecute, each storing its identifier as text.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Commands.Metadata
{
	public static class ToggleCurrentAppWindowCommandMetadata
	{
		public const string Execute = "Execute";
		public const string CanExecute = "CanExecute";
	}
}
