/*
 * Holds the names of the NjGrid Constants members as literal strings, in the same three groups of
 * label, left icon, content and right icon. Because these are literals rather than nameof,
 * renaming a member in either class leaves these strings unchanged, so both classes must be
 * changed together.
 */
namespace Cyvevia.Bureau.Base.Controls.NjGrid.Metadata
{
    public static class ConstantsMetadata
    {
        public const string LabelColumn1 = "LabelColumn1";
        public const string LeftIconColumn1 = "LeftIconColumn1";
        public const string ContentColumn1 = "ContentColumn1";
        public const string RightIconColumn1 = "RightIconColumn1";

        public const string LabelColumn2 = "LabelColumn2";
        public const string LeftIconColumn2 = "LeftIconColumn2";
        public const string ContentColumn2 = "ContentColumn2";
        public const string RightIconColumn2 = "RightIconColumn2";

        public const string LabelColumn3 = "LabelColumn3";
        public const string LeftIconColumn3 = "LeftIconColumn3";
        public const string ContentColumn3 = "ContentColumn3";
        public const string RightIconColumn3 = "RightIconColumn3";
    }
}
