/*
 * Provides relative and pack URIs, plus a BitmapImage, for the Impl path under the business-info
 * tab model folder. Unlike the view locators, this target path carries no file extension.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.BusinessInfoTab.Model.Metadata
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using System.Windows.Ink;
	using System.Windows.Media.Imaging;
    using Microsoft.Practices.Unity;

	public static class Impl
	{
        public static Uri RelativePackUri
        {
            // Each getter rebuilds its object on every read, and the three literals must be kept
            // in step by hand.
            get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BusinessInfoTab/Model/Impl", UriKind.Relative); }
        }

        public static Uri PackUri
        {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BusinessInfoTab/Model/Impl"); }
        }

        public static BitmapImage Source
        {
            get { return new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BusinessInfoTab/Model/Impl")); }
        }
    }
}
