// Replacement for Microsoft.XmlDiffPatch.XmlDiffOptions (XML diff library that no registry serves).
using System;

namespace Microsoft.XmlDiffPatch
{
    /// <summary>
    /// What a comparison leaves out of account; the flags combine.
    /// </summary>
    [Flags]
    public enum XmlDiffOptions
    {
        None = 0,

        /// <summary>
        /// The children of an element match in any order.
        /// </summary>
        IgnoreChildOrder = 1,

        /// <summary>
        /// Whitespace-only text is dropped, and other text is compared trimmed with its runs of
        /// whitespace made one space.
        /// </summary>
        IgnoreWhitespace = 2
    }
}
