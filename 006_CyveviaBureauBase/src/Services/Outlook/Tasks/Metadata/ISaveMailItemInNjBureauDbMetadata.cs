/*
 * Holds the two members ISaveMailItemInNjBureauDb declares, Do and
 * SaveAttachmentsFromConflictFolderToMailAttachmentsFolder, with values identical to the task
 * metadata's entries.
 */
namespace Cyvevia.Bureau.Base.Services.Outlook.Tasks.Metadata {
#pragma warning disable 1591

        public static class ISaveMailItemInNjBureauDbMetadata {

            public const string Do = @"Do";
            public const string SaveAttachmentsFromConflictFolderToMailAttachmentsFolder = @"SaveAttachmentsFromConflictFolderToMailAttachmentsFolder";
        }

#pragma warning restore 1591
}
