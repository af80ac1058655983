/*
 * Two constants storing RefreshAllBindings and RaisePropertyChanged as text.
 */
namespace Cyvevia.Base.Services.Metadata
{
	public static class INotificationObjectMetadata
	{
		public const string RefreshAllBindings = "RefreshAllBindings";
		public const string RaisePropertyChanged = "RaisePropertyChanged";
	}
}
