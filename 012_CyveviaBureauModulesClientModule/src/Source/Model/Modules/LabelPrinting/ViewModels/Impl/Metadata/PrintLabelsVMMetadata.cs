/*
 * Holds member names of the print labels view model as string constants equal to their own
 * identifiers, and wraps five of them in binding paths. Const values are substituted into calling
 * code at build time, so changing one requires its callers to be rebuilt.
 */
#region Using

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.ViewModels.Impl.Metadata {
    public static class PrintLabelsVMMetadata {
        /// <summary>
        /// This differs from Document only by case; the two are distinct constants with different
        /// text.
        /// </summary>
        public const string document = "document";
        public const string configurator = "configurator";
        public const string ClosePreview = "ClosePreview";
        public const string ShowPrintDialog = "ShowPrintDialog";
        public const string Document = "Document";
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        public const string ClosePreviewExecute = "ClosePreviewExecute";

        public static PropertyPath ClosePreviewPath {
            // Each read builds a new PropertyPath parsed from the name. A name without dots or
            // brackets, as here, yields a single-step path.
            get { return new PropertyPath(ClosePreview); }
        }

        public static PropertyPath DocumentPath {
            get { return new PropertyPath(Document); }
        }

        public static PropertyPath CanBeClosedPath {
            get { return new PropertyPath(CanBeClosed); }
        }

        public static PropertyPath PerformOnClosePath {
            get { return new PropertyPath(PerformOnClose); }
        }

        public static PropertyPath ReturnedOnClosePath {
            get { return new PropertyPath(ReturnedOnClose); }
        }
    }
}
