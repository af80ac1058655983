/*
 * Gives the EmployeeBasicInfoPhysicalPersonView XAML location in Cyvevia.Bureau.Base in relative
 * and absolute form, plus a BitmapImage over the absolute form.
 */
using System;
using System.Security.Policy;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.EmployeeModule.Views.Metadata
{
	public static class EmployeeBasicInfoPhysicalPersonViewXaml
	{
	   /// <summary>
	   /// The relative form has no scheme, so IsAbsoluteUri is false for it; callers that need an
	   /// absolute address should read PackUri instead.
	   /// </summary>
	   public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/EmployeeModule/Views/EmployeeBasicInfoPhysicalPersonView.xaml", UriKind.Relative); } }
       public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/EmployeeModule/Views/EmployeeBasicInfoPhysicalPersonView.xaml"); } }
       public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
	}
}
