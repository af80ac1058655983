using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Services.ParentCompany.Views.Metadata
{
    public static class SelectParentCompanyViewXaml
    {
		/// <summary>
		/// Needs UriKind.Relative because the string has no scheme; the assembly-qualified
		/// ";component" segment ties it to this assembly's resources.
		/// </summary>
		public static Uri RelativePackUri
		{
            get { return new Uri("/Cyvevia.Bureau.Base;component/Services/ParentCompany/Views/SelectParentCompanyView.xaml", UriKind.Relative); }
		}

        public static Uri PackUri
		{
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/ParentCompany/Views/SelectParentCompanyView.xaml"); }
		}

        public static BitmapImage Source
		{
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/ParentCompany/Views/SelectParentCompanyView.xaml")); }
		}
    }
}
