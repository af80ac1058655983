/*
 * Holds string constants for the client material tab whose values equal their identifiers, plus
 * PropertyPath properties for its commands, lists, selection and flag names. The configurator,
 * lowercase dontShowReturnedMaterialFiles and method-style names have no PropertyPath wrapper. The
 * class has no state, and each PropertyPath property builds a new instance on every read.
 */
using System.Linq.Expressions;
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl.Metadata
{
    public static class ClientMaterialFileTabVMMetadata
    {
        /// <summary>
        /// configurator is the only constant in this group without a PropertyPath property below.
        /// The lowercase notDisposed does get one.
        /// </summary>
        public const string configurator = "configurator";
        public const string ShowNewMaterialDialogCommand = "ShowNewMaterialDialogCommand";
        public const string ShowReturnMaterialDialogCommand = "ShowReturnMaterialDialogCommand";
        /// <summary>
        /// notDisposed is lowercase, yet it still gets notDisposedPath below, so its path text
        /// starts with a lowercase letter.
        /// </summary>
        public const string notDisposed = "notDisposed";
        public const string MaterialFilesB = "MaterialFilesB";
        public const string NrOfMaterialsNotReturnedPerType = "NrOfMaterialsNotReturnedPerType";
        public const string SelectedMaterialFileB = "SelectedMaterialFileB";

        /// <summary>
        /// The lowercase dontShowReturnedMaterialFiles and the capitalized
        /// DontShowReturnedMaterialFilesB are distinct values, and only the capitalized one is
        /// wrapped below.
        /// </summary>
        public const string dontShowReturnedMaterialFiles = "dontShowReturnedMaterialFiles";
        public const string DontShowReturnedMaterialFilesB = "DontShowReturnedMaterialFilesB";
        public const string CanShowNewMaterialFileDialog = "CanShowNewMaterialFileDialog";
        public const string CanShowReturnMaterialFileDialog = "CanShowReturnMaterialFileDialog";

        /// <summary>
        /// The method-style names from here to Dispose exist only as raw strings.
        /// </summary>
        public const string ShowNewMaterialFileDialog = "ShowNewMaterialFileDialog";
        public const string ShowReturnMaterialFileDialog = "ShowReturnMaterialFileDialog";
        public const string ShowExistingReceiptDialog = "ShowExistingReceiptDialog";
        public const string ShowEditMaterialFileDialog = "ShowEditMaterialFileDialog";
        public const string Refresh = "Refresh";
        public const string OnSubjectChanged = "OnSubjectChanged";
        public const string Dispose = "Dispose";


        /// <summary>
        /// Each getter creates a new PropertyPath per read, using the constant's value as its path.
        /// </summary>
        public static PropertyPath ShowNewMaterialDialogCommandPath => new PropertyPath(ShowNewMaterialDialogCommand);
        public static PropertyPath ShowReturnMaterialDialogCommandPath => new PropertyPath(ShowReturnMaterialDialogCommand);
        /// <summary>
        /// This path is built from the lowercase value "notDisposed", so its text matches only
        /// where that exact casing is used.
        /// </summary>
        public static PropertyPath notDisposedPath => new PropertyPath(notDisposed);
        public static PropertyPath MaterialFilesBPath => new PropertyPath(MaterialFilesB);
        public static PropertyPath NrOfMaterialsNotReturnedPerTypePath => new PropertyPath(NrOfMaterialsNotReturnedPerType);
        public static PropertyPath SelectedMaterialFileBPath => new PropertyPath(SelectedMaterialFileB);
        public static PropertyPath DontShowReturnedMaterialFilesBPath => new PropertyPath(DontShowReturnedMaterialFilesB);
        public static PropertyPath CanShowNewMaterialFileDialogPath => new PropertyPath(CanShowNewMaterialFileDialog);
        public static PropertyPath CanShowReturnMaterialFileDialogPath => new PropertyPath(CanShowReturnMaterialFileDialog);
    }
}
