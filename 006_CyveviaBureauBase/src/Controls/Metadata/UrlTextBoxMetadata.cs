/*
 * Gives the Url dependency property name in suffixed and plain form, and as a new PropertyPath for
 * bindings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.Metadata
{
    public static class UrlTextBoxMetadata
    {
        public const string UrlProperty = "UrlProperty";
        public const string Url = "Url";
        public static PropertyPath UrlPath { get { return new PropertyPath(Url); } }
    }
}
