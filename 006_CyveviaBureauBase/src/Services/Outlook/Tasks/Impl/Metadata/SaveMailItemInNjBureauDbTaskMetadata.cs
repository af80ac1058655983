/*
 * String constants for the save-mail-item task: its Log, configurator and personDbFacade entries
 * and fourteen method names for saving the item, creating documents and folders, and placing
 * attachments in conflict or mail folders.
 */
namespace Cyvevia.Bureau.Base.Services.Outlook.Tasks.Impl.Metadata {
#pragma warning disable 1591

        public static class SaveMailItemInNjBureauDbTaskMetadata {

            public const string Log = @"Log";
            public const string configurator = @"configurator";
            public const string personDbFacade = @"personDbFacade";
            /// <summary>
            /// Do and SaveAttachmentsFromConflictFolderToMailAttachmentsFolder are the two members
            /// ISaveMailItemInNjBureauDb declares; the other method names have no counterpart
            /// there.
            /// </summary>
            public const string Do = @"Do";
            public const string SaveAttachmentsToConflictAttachmentsFolder = @"SaveAttachmentsToConflictAttachmentsFolder";
            public const string SaveAttachmentsFromConflictFolderToMailAttachmentsFolder = @"SaveAttachmentsFromConflictFolderToMailAttachmentsFolder";
            public const string SaveAttachmentsToMailAttachmentsFolder = @"SaveAttachmentsToMailAttachmentsFolder";
            public const string CreateDocument = @"CreateDocument";
            public const string AddNewDocument = @"AddNewDocument";
            /// <summary>
            /// Same text as the entry in NjBureauEmailServiceMetadata; the two constants are
            /// independent, so changing one leaves the other as it is.
            /// </summary>
            public const string GetAttachmentsFromMailFolderNodeWithCheckInDb = @"GetAttachmentsFromMailFolderNodeWithCheckInDb";
            public const string GetClientRootNode = @"GetClientRootNode";
            public const string CreateFolder = @"CreateFolder";
            public const string GetFullMailConflictAttachmentPath = @"GetFullMailConflictAttachmentPath";
            public const string GetFullPath = @"GetFullPath";
            public const string CheckAndGetFileNameFromBureauRepAttachmentDirectory = @"CheckAndGetFileNameFromBureauRepAttachmentDirectory";
            public const string CheckIfFileExits = @"CheckIfFileExits";
            public const string GetFileName = @"GetFileName";
        }

#pragma warning restore 1591
}
