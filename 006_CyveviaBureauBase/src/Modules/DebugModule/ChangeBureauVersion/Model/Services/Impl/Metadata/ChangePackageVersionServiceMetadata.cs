/*
 * One string constant, UpdateLicenceInfoXml, whose value equals its own name.
 */
namespace Cyvevia.Bureau.Base.Modules.DebugModule.ChangeBureauVersion.Model.Services.Impl.Metadata
{
	public static class ChangePackageVersionServiceMetadata
	{
		public const string UpdateLicenceInfoXml = "UpdateLicenceInfoXml";
	}
}
