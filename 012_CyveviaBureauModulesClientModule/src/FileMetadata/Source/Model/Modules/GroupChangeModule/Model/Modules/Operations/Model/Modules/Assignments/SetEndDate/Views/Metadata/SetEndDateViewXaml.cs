/*
 * Provides the set-end-date view's location as typed URI values instead of literal strings. A
 * relative pack URI, an absolute pack URI and a BitmapImage all share one component path. Every
 * getter returns a newly constructed object, so results are never shared.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.Views.Metadata
{
    /// <summary>
    /// Helper for retreiving the xaml file '../Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/SetEndDate/Views/SetEndDateView.xaml'.
    /// It's purpose is to avoid the use of plain strings.
    /// </summary>
    public static class SetEndDateViewXaml
    {
        /// <summary>
        /// Relative form: slash, assembly name, ';component/', path. UriKind.Relative is required
        /// since no scheme is present.
        /// </summary>
        public static System.Uri RelativePackUri
        {
            get
            {
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/SetEndDate/Views/SetEndDateView.xaml", System.UriKind.Relative);
            }
        }

        /// <summary>
        /// The same component path as a full pack URI under 'application:,,,'.
        /// </summary>
        public static System.Uri PackUri
        {
            get
            {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/SetEndDate/Views/SetEndDateView.xaml");
            }
        }

        /// <summary>
        /// Creates a new BitmapImage over the absolute pack URI on each read.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/SetEndDate/Views/SetEndDateView.xaml"));
            }
        }
    }
}
