/*
 * Key and Matches hold their own names as text; only Key has a PropertyPath form, built fresh per
 * read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.GalreVel.Metadata
{
    public static class NoPrefixKeyGestureMetadata
    {
        public const string Key = "Key";
        public static PropertyPath KeyPath => new PropertyPath(Key);

        public const string Matches = "Matches";
    }
}
