/*
 * Exposes the employee view XAML location in three forms, and each getter constructs a new object
 * per call with no caching.
 */
using System;
using System.Security.Policy;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.EmployeeModule.Views.Metadata
{
	/// <summary>
	/// Pack URIs for the employee view XAML in Cyvevia.Bureau.Base.
	/// </summary>
	public static class EmployeeViewXaml
	{
	   public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/EmployeeModule/Views/EmployeeView.xaml", UriKind.Relative); } }
       public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/EmployeeModule/Views/EmployeeView.xaml"); } }
       public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
	}
}
