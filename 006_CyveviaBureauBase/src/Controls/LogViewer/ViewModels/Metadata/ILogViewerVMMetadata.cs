/*
 * Exposes the name CopyToClipboardCommand as text, and as a new PropertyPath on each read, for
 * bindings against the log viewer view model.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.LogViewer.ViewModels.Metadata
{
    public static class ILogViewerVMMetadata
    {
        public const string CopyToClipboardCommand = "CopyToClipboardCommand";
        public static PropertyPath CopyToClipboardCommandPath { get { return new PropertyPath(CopyToClipboardCommand); } }
    }
}
