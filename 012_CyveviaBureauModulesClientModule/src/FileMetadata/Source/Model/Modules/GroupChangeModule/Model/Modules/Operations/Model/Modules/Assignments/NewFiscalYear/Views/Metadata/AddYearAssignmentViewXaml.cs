/*
 * Turns the add-year view's component path into ready-made URI objects, so callers need no literal
 * pack strings. The relative, absolute and BitmapImage forms all share one path. Each getter
 * creates a new instance on every read.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.Views.Metadata
{
    /// <summary>
    /// Helper for retreiving the xaml file '../Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/NewFiscalYear/Views/AddYearAssignmentView.xaml'.
    /// It's purpose is to avoid the use of plain strings.
    /// </summary>
    public static class AddYearAssignmentViewXaml
    {
        /// <summary>
        /// Relative form built from '/', the assembly name, ';component/' and the path. It carries
        /// no scheme, hence UriKind.Relative.
        /// </summary>
        public static System.Uri RelativePackUri
        {
            get
            {
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/NewFiscalYear/Views/AddYearAssignmentView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri
        {
            get
            {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/NewFiscalYear/Views/AddYearAssignmentView.xaml");
            }
        }

        /// <summary>
        /// The same absolute URI, wrapped in a new BitmapImage per read.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/Operations/Model/Modules/Assignments/NewFiscalYear/Views/AddYearAssignmentView.xaml"));
            }
        }
    }
}
