/*
 * Holds grouping member names as constants, with key and elements lower-case and the other names
 * written as interface-qualified member texts.
 */
namespace Cyvevia.Base.Services.MultiValueDictionary.Metadata
{
    using System.Windows;
    
    public static class GroupingMetadata
    {
        
        public const string key = "key";
        
        public const string elements = "elements";

        /// <summary>
        /// The identifier cannot hold angle brackets or a dot, so "IGrouping&lt;TKey,
        /// TElement&gt;.Key" is stored under IGroupingGeneric_Key, with Generic_ standing in for
        /// the type-argument list.
        /// </summary>
        public const string IGroupingGeneric_Key = "IGrouping<TKey, TElement>.Key";

        public const string GetEnumerator = "GetEnumerator";

        public const string IEnumerable_GetEnumerator = "IEnumerable.GetEnumerator";
        
        public static PropertyPath IGroupingGeneric_KeyPath
        {
            get
            {
                return new PropertyPath("IGroupingGeneric_Key");
            }
        }
    }
}
