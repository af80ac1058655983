/*
 * Exposes the location of the copy-times XAML view as typed properties, so callers avoid literal
 * pack strings. The three getters hold one component path in different forms. Each builds a fresh
 * object on every read, and nothing is cached.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.Views.Metadata
{
    /// <summary>
    /// Helper for retreiving the xaml file '../Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/CopyTimes/Views/CopyTimesView.xaml'.
    /// It's purpose is to avoid the use of plain strings.
    /// </summary>
    public static class CopyTimesViewXaml
    {
        /// <summary>
        /// Relative pack form: '/', the assembly name, ';component/' and the path. It has no
        /// scheme, hence UriKind.Relative.
        /// </summary>
        public static System.Uri RelativePackUri
        {
            get
            {
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/CopyTimes/Views/CopyTimesView.xaml", System.UriKind.Relative);
            }
        }

        /// <summary>
        /// Absolute form; 'application:,,,' is the pack authority with its slashes written as
        /// commas.
        /// </summary>
        public static System.Uri PackUri
        {
            get
            {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/CopyTimes/Views/CopyTimesView.xaml");
            }
        }

        /// <summary>
        /// Wraps the absolute pack URI in a new BitmapImage on every read, so no two callers share
        /// an instance.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/CopyTimes/Views/CopyTimesView.xaml"));
            }
        }
    }
}
