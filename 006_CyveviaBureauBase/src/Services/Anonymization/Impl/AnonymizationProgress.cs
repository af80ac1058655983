using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Services.Anonymization.Impl
{
	/// <summary>
	/// The one progress line shared by every anonymization area; AnonymizationStatus.Init creates
	/// its bound text.
	/// </summary>
	public class AnonymizationProgress
	{
		public IBoundProperty<string> ProgressText { get; set; }
	}
}
