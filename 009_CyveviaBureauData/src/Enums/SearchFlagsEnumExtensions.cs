namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>
    /// Flag tests on SearchFlagsEnum.
    /// </summary>
    public static class SearchFlagsEnumExtensions
    {
        /// <summary>
        /// True when every bit of flag is set in flags.
        /// </summary>
        public static bool IsSet(this SearchFlagsEnum flags, SearchFlagsEnum flag)
        {
            return (flags & flag) == flag;
        }
    }
}
