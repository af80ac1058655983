namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds ten string constants that name tooltip members. Each value equals its constant's name.
    /// </summary>
    public static class GetOperationBaseToolTipTaskMetadata
    {
        public const string ForSimplifiedStatusListDo = "ForSimplifiedStatusListDo";
        public const string ForStatusListCellVmDo = "ForStatusListCellVmDo";
        public const string ForStatusListColumnHeaderDo = "ForStatusListColumnHeaderDo";
        public const string ForOperationTabTitleDo = "ForOperationTabTitleDo";
        /// <summary>
        /// The first four names also appear in IGetOperationBaseToolTipTaskMetadata. These six
        /// Append and Get names appear only here, so renaming them touches this class alone.
        /// </summary>
        public const string AppendClosedInformation = "AppendClosedInformation";
        public const string AppendDescription = "AppendDescription";
        public const string AppendOperationBaseName = "AppendOperationBaseName";
        public const string AppendComments = "AppendComments";
        public const string GetOperationBaseName = "GetOperationBaseName";
        public const string GetClosedText = "GetClosedText";
    }
}
