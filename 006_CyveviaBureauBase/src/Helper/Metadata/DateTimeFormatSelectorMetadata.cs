/*
 * Names the Name and Value members as strings, with a PropertyPath for each that is created afresh
 * on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Helper.Metadata
{
    public static class DateTimeFormatSelectorMetadata
    {
        public const string Name = "Name";
        public const string Value = "Value";

        public static PropertyPath NamePath
        {
            get
            {
                return new PropertyPath(Name);
            }
        }
        /// <summary>
        /// Same pattern as NamePath, built from the Value constant.
        /// </summary>
        public static PropertyPath ValuePath
        {
            get
            {
                return new PropertyPath(Value);
            }
        }
    }
}
