/*
 * Holds the names of the client tab template selector's per-tab template members and its
 * SelectTemplate method as string constants, each equal to its own name. Renaming a member of the
 * selector needs the matching constant renamed as well, since nameof here refers to the constant
 * itself.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Selectors.Metadata
{
    public static class ClientTabItemTemplateSelectorMetadata
    {
        public const string activities           = nameof(activities);
        public const string basicInfo            = nameof(basicInfo);
        public const string businessInfo         = nameof(businessInfo);
        public const string communication        = nameof(communication);
        public const string documents            = nameof(documents);
        public const string functionaries        = nameof(functionaries);
        public const string material             = nameof(material);
        public const string operations           = nameof(operations);
        public const string agreements           = nameof(agreements);
        public const string digitalSignatures    = nameof(digitalSignatures);
        public const string partners = nameof(partners);
        /// <summary>
        /// SelectTemplate is the only constant here that does not name a tab, and it keeps the
        /// method's casing, unlike the lowercase tab names.
        /// </summary>
        public const string SelectTemplate = nameof(SelectTemplate);
    }
}
