/*
 * One string constant, SelectTemplate, whose value equals its own name.
 */
namespace Cyvevia.Bureau.Base.Modules.ContactInfoModule.Model.Services.Impl.Metadata
{
	public static class PhoneComboTemplateSelectorMetadata
	{
		public const string SelectTemplate = "SelectTemplate";
	}
}
