/*
 * Holds a list-box behaviour's member names as string constants so reflection code can refer to
 * them without literal strings; the nested CaptureMetadata class adds the names listBox, incc,
 * Dispose and incc_CollectionChanged, two of them also as paths. Each value must match its
 * member's spelling exactly, and because const values are copied into callers at build time,
 * changing one means rebuilding those callers.
 */
using System.Windows;

namespace Cyvevia.Base.Behaviours.Impl.Metadata
{
    /// <summary>
    /// Provides simply access to string's for reflection operations.
    /// </summary>
    public static class ListBoxBehaviorMetadata
    {
        public const string Associations = "Associations";
        public const string ScrollOnNewItemProperty = "ScrollOnNewItemProperty";
        public const string GetScrollOnNewItem = "GetScrollOnNewItem";
        public const string SetScrollOnNewItem = "SetScrollOnNewItem";
        public const string OnScrollOnNewItemChanged = "OnScrollOnNewItemChanged";
        public const string ListBox_Unloaded = "ListBox_Unloaded";
        public const string ListBox_Loaded = "ListBox_Loaded";

        public static class CaptureMetadata
        {
            /// <summary>
            /// Builds a new PropertyPath from listBox on every read, so callers never share one
            /// instance.
            /// </summary>
            public static PropertyPath listBoxPath
            {
                get { return new PropertyPath(listBox); }
            }
            public const string listBox = "listBox";
            public static PropertyPath inccPath
            {
                get { return new PropertyPath(incc); }
            }
            public const string incc = "incc";
            public const string Dispose = "Dispose";
            public const string incc_CollectionChanged = "incc_CollectionChanged";
        }
    }
}
