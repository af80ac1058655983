/*
 * String constants whose values equal their identifiers. Mgr stands beside a series of Prepare
 * names covering partners, digital signature, agreement, list definition, client list, document
 * manager, material file, template and card.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Setup.Metadata
{
    public static class UnityForClientMetadata
    {
        public const string Mgr = "Mgr";
        public const string PrepareClientPartners = "PrepareClientPartners";
        public const string PrepareClientDigitalSignature = "PrepareClientDigitalSignature";
        public const string PrepareClientAgreement = "PrepareClientAgreement";
        public const string PrepareListDefinition = "PrepareListDefinition";
        public const string PrepareClientList = "PrepareClientList";
        public const string PrepareDocumentManager = "PrepareDocumentManager";
        public const string PrepareMaterialFile = "PrepareMaterialFile";
        public const string PrepareClientAsTemplate = "PrepareClientAsTemplate";
        public const string PrepareClientCard = "PrepareClientCard";

        /// <summary>
        /// Nested class for registration name constants, reached as
        /// UnityForClientMetadata.RegistrationNamesMetadata.ClientWorkspaceContext.
        /// </summary>
        public static class RegistrationNamesMetadata
        {
            public const string ClientWorkspaceContext = "ClientWorkspaceContext";
        }
    }
}
