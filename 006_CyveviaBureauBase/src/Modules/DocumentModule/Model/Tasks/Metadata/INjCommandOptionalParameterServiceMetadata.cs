/*
 * Two const strings through nameof, GetParameters and ReplaceCustomStrings, each equal to its
 * identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Metadata
{
    public static class INjCommandOptionalParameterServiceMetadata
    {
        public const string GetParameters = nameof(GetParameters);
        public const string ReplaceCustomStrings = nameof(ReplaceCustomStrings);
    }
}
