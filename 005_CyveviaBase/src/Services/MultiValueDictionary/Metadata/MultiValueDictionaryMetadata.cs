/*
 * Holds the names of multi-value dictionary members as string constants, including several written
 * as interface-qualified member texts, and two PropertyPath getters.
 */
namespace Cyvevia.Base.Services.MultiValueDictionary.Metadata
{
    using System.Windows;
    
    public static class MultiValueDictionaryMetadata
    {
        
        public const string Add = "Add";

        public const string AddRange = "AddRange";

        public const string ContainsValue = "ContainsValue";

        public const string Remove = "Remove";

        public const string Merge = "Merge";

        public const string GetValues = "GetValues";

        /// <summary>
        /// Identifiers cannot contain angle brackets, commas or dots, so "ILookup&lt;TKey,
        /// TValue&gt;.Contains" is stored under ILookupGeneric_Contains, with Generic_ in place of
        /// the type-argument list and the dot.
        /// </summary>
        public const string ILookupGeneric_Contains = "ILookup<TKey, TValue>.Contains";

        public const string ILookupGeneric_Count = "ILookup<TKey, TValue>.Count";

        public const string ILookupGeneric_this = "ILookup<TKey, TValue>.this";

        /// <summary>
        /// Here the text nests two generic types, "IEnumerable&lt;IGrouping&lt;TKey,
        /// TValue&gt;&gt;", yet the identifier keeps only the outer name, so
        /// IEnumerableGeneric_GetEnumerator and IEnumerable_GetEnumerator hold different strings.
        /// </summary>
        public const string IEnumerableGeneric_GetEnumerator = "IEnumerable<IGrouping<TKey, TValue>>.GetEnumerator";

        public const string IEnumerable_GetEnumerator = "IEnumerable.GetEnumerator";
        
        public static PropertyPath ILookupGeneric_CountPath
        {
            get
            {
                return new PropertyPath("ILookupGeneric_Count");
            }
        }
        
        public static PropertyPath ILookupGeneric_thisPath
        {
            get
            {
                return new PropertyPath("ILookupGeneric_this");
            }
        }
    }
}
