/*
 * String constants for an email service: the adminId and Log entries and fourteen method names
 * covering saving mail items, resolving recipients and addresses, and attachment folders.
 */
namespace Cyvevia.Bureau.Base.Services.Outlook.Impl.Metadata {
#pragma warning disable 1591

        public static class NjBureauEmailServiceMetadata {

            public const string adminId = @"adminId";
            public const string Log = @"Log";
            public const string SaveMailItemFromClient = @"SaveMailItemFromClient";
            public const string SetCurrentCulture = @"SetCurrentCulture";
            public const string SaveMailItemForClient = @"SaveMailItemForClient";
            public const string SaveMailItemToManyPersons = @"SaveMailItemToManyPersons";
            /// <summary>
            /// SMTP is in capitals here but Smtp in GetAdminSmtpAddress; case-sensitive comparisons
            /// need each spelling as it stands.
            /// </summary>
            public const string GetSMTPAddressForRecipients = @"GetSMTPAddressForRecipients";
            public const string GetNativeOutlookWindow = @"GetNativeOutlookWindow";
            public const string GetAdminSmtpAddress = @"GetAdminSmtpAddress";
            public const string SaveToNjCommunication = @"SaveToNjCommunication";
            /// <summary>
            /// This name, GetClientRootNode and GetFullPath also appear in
            /// SaveMailItemInNjBureauDbTaskMetadata, as separate constants with the same text.
            /// </summary>
            public const string GetAttachmentsFromMailFolderNodeWithCheckInDb = @"GetAttachmentsFromMailFolderNodeWithCheckInDb";
            public const string GetClientRootNode = @"GetClientRootNode";
            public const string CreateMailAttachmentFolder = @"CreateMailAttachmentFolder";
            public const string GetFullPath = @"GetFullPath";
            public const string GetRecipients = @"GetRecipients";
            public const string GetEmailAddressTypeEnum = @"GetEmailAddressTypeEnum";
        }

#pragma warning restore 1591
}
