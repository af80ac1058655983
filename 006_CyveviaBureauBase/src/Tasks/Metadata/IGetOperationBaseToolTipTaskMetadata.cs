namespace Cyvevia.Bureau.Base.Tasks.Metadata
{
    /// <summary>
    /// Holds four string constants naming the public tooltip entry points, each value equal to its
    /// name. The same four are the first four in GetOperationBaseToolTipTaskMetadata.
    /// </summary>
    public static class IGetOperationBaseToolTipTaskMetadata
    {
        public const string ForSimplifiedStatusListDo = "ForSimplifiedStatusListDo";
        public const string ForStatusListCellVmDo = "ForStatusListCellVmDo";
        public const string ForOperationTabTitleDo = "ForOperationTabTitleDo";
        public const string ForStatusListColumnHeaderDo = "ForStatusListColumnHeaderDo";
    }
}
