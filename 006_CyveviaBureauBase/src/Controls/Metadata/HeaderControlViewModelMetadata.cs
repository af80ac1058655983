/*
 * Holds the LogOutCommand property name and a getter that wraps it in a new PropertyPath for
 * bindings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.Metadata
{
    public static class HeaderControlViewModelMetadata
    {
        public const string LogOutCommand = "LogOutCommand";
        public static PropertyPath LogOutCommandPath { get { return new PropertyPath(LogOutCommand); } }
    }
}
