using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RolesModule.Views.Loc.Metadata
{
    /// <summary>
    /// Pack locations of the Norwegian family display view. The path strings must match the XAML
    /// file's place in the Cyvevia.Bureau.Base assembly. A rename or move fails only when the view
    /// is loaded.
    /// </summary>
    public static class NO_DisplayFamilyGroupViewXaml
    {
        public static Uri RelativePackUri
        {
            get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/NO_DisplayFamilyGroupView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri
        {
            get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/NO_DisplayFamilyGroupView.xaml"); }
        }

        public static BitmapImage Source
        {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RolesModule/Views/Loc/NO_DisplayFamilyGroupView.xaml")); }
        }
    }
}
