/*
 * Gives the relative and absolute pack URIs of the SE ownership group edit XAML view in the
 * Cyvevia.Bureau.Base assembly. Each getter builds a new object on every read, so callers share no
 * instance.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
    public static class SE_ClientOfficialEditOwnershipGroupViewXaml
    {
        /// <summary>
        /// Both path strings must change together if the XAML file is moved or renamed; a wrong
        /// path shows up only when the view is loaded.
        /// </summary>
        public static Uri RelativePackUri
        {
            get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/SE_ClientOfficialEditOwnershipGroupView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri
        {
            get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/SE_ClientOfficialEditOwnershipGroupView.xaml"); }
        }

        public static BitmapImage Source
        {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/SE_ClientOfficialEditOwnershipGroupView.xaml")); }
        }
    }
}
