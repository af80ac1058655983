/*
 * Gives the set-coworker view's component path as ready URI objects, so no caller repeats the pack
 * string. The three properties differ only in form: relative, absolute, or a BitmapImage over the
 * absolute URI. Each read yields a new object, and nothing is stored.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Views.Metadata
{
    /// <summary>
    /// Helper for retreiving the xaml file '../Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/SetCoworker/Views/SetCoWorkerView.xaml'.
    /// It's purpose is to avoid the use of plain strings.
    /// </summary>
    public static class SetCoWorkerViewXaml
    {
        /// <summary>
        /// Relative pack URI; without a scheme in the string, UriKind.Relative is what lets it be
        /// built.
        /// </summary>
        public static System.Uri RelativePackUri
        {
            get
            {
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/SetCoworker/Views/SetCoWorkerView.xaml", System.UriKind.Relative);
            }
        }

        /// <summary>
        /// Absolute pack URI for the same path, under the 'application:,,,' authority.
        /// </summary>
        public static System.Uri PackUri
        {
            get
            {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/SetCoworker/Views/SetCoWorkerView.xaml");
            }
        }

        /// <summary>
        /// Builds a separate BitmapImage from the absolute URI each time it is read.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/SetCoworker/Views/SetCoWorkerView.xaml"));
            }
        }
    }
}
