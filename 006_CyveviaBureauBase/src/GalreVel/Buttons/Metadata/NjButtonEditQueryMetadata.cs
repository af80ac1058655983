/*
 * IsOpen and IsOpenProperty hold their own names as text; IsOpenPath parses IsOpen into a fresh
 * PropertyPath per read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.GalreVel.Buttons.Metadata
{
    public static class NjButtonEditQueryMetadata
    {
        public const string IsOpenProperty = "IsOpenProperty";
        public const string IsOpen = "IsOpen";
        public static PropertyPath IsOpenPath => new PropertyPath(IsOpen);
    }
}
