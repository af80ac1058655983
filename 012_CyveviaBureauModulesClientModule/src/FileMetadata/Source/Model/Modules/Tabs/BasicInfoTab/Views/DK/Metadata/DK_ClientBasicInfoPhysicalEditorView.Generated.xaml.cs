/*
 * Has the same shape as the juridical editor locator, but every URI targets the physical editor
 * view under the DK folder. Each property returns a new instance per access. A Uri compares equal
 * to another by value, but never by reference.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.BasicInfoTab.Views.DK.Metadata
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using System.Windows.Ink;
	using System.Windows.Media.Imaging;
    using Microsoft.Practices.Unity;

	public static class DK_ClientBasicInfoPhysicalEditorViewXaml
	{
		public static Uri RelativePackUri
		{
			// In this relative form, the leading slash and the ";component/" segment make the path
			// resolve from the named assembly's root rather than from the caller's location.
			get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/DK/DK_ClientBasicInfoPhysicalEditorView.xaml", UriKind.Relative); }
		}

		public static Uri PackUri
		{
			get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/DK/DK_ClientBasicInfoPhysicalEditorView.xaml"); }
		}

		public static BitmapImage Source
		{
			get { return new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/DK/DK_ClientBasicInfoPhysicalEditorView.xaml")); }
		}
	}
}
