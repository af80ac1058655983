/*
 * One string constant, Mgr, whose value equals its own name.
 */
namespace Cyvevia.Bureau.Base.Modules.ContactInfoModule.Model.Services.Metadata
{
	public static class UnityForContactInfoMetadata
	{
		public const string Mgr = "Mgr";
	}
}
