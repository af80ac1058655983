/*
 * Gesture holds its own name as text, and GesturePath parses it into a new PropertyPath on each
 * read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.GalreVel.Metadata
{
    public static class NoPrefixKeyBindingMetadata
    {
        public const string Gesture = "Gesture";
        public static PropertyPath GesturePath => new PropertyPath(Gesture);
    }
}
