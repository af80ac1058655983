/*
 * Provides the add-new-partner-employee view's XAML location in relative and absolute pack form,
 * and wraps the absolute form in a new BitmapImage on every read.
 */
using System;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PartnerMemberModule.Views.Metadata
{
    public static class AddNewPartnerEmployeeViewXaml
    {
        public static Uri RelativePackUri
        {
            // The relative form carries no scheme, so it must be combined with a base URI before
            // the resource can be loaded.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/PartnerMemberModule/Views/AddNewPartnerEmployeeView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri
        {
            // Absolute pack URI into Cyvevia.Bureau.Base.
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PartnerMemberModule/Views/AddNewPartnerEmployeeView.xaml"); }
        }

        public static BitmapImage Source
        {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PartnerMemberModule/Views/AddNewPartnerEmployeeView.xaml")); }
        }
    }
}
