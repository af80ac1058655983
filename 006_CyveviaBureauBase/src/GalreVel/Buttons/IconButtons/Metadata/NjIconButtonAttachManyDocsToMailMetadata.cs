/*
 * Holds member names as string constants whose values equal their own identifiers;
 * NumberOfAttachmentsPath parses NumberOfAttachments into a new single-step PropertyPath on each
 * read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.GalreVel.Buttons.IconButtons.Metadata
{
    public static class NjIconButtonAttachManyDocsToMailMetadata
    {
        public const string NumberOfAttchmentsChangedProperty = "NumberOfAttchmentsChangedProperty";
        public const string AttachmentsChanged = "AttachmentsChanged";

        public const string NumberOfAttachments = "NumberOfAttachments";
        public static PropertyPath NumberOfAttachmentsPath => new PropertyPath(NumberOfAttachments);
    }
}
