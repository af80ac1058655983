/*
 * Identifier strings set through nameof, so each value matches its own constant name.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl.Metadata
{
    public static class NjCommandOptionalParameterServiceMetadata
    {
        public const string container = nameof(container);
        /// <summary>
        /// Values are the texts "ClientIdentityName" and "SSNName" themselves, not the data those
        /// names refer to.
        /// </summary>
        public const string ClientIdentityName = nameof(ClientIdentityName);
        public const string SSNName = nameof(SSNName);

        public const string GetParameters = nameof(GetParameters);
        public const string ReplaceCustomStrings = nameof(ReplaceCustomStrings);
    }
}
