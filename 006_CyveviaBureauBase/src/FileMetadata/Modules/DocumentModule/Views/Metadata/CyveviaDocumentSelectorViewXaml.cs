/*
 * Supplies the document selector view XAML location inside Cyvevia.Bureau.Base as relative and
 * absolute pack URIs, each built fresh on every read.
 */
using System;
using System.Security.Policy;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.DocumentModule.Views.Metadata
{
	public static class CyveviaDocumentSelectorViewXaml
	{
	   public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/DocumentModule/Views/CyveviaDocumentSelectorView.xaml", UriKind.Relative); } }
       public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/DocumentModule/Views/CyveviaDocumentSelectorView.xaml"); } }
       /// <summary>
       /// Wraps PackUri in a new BitmapImage on each read, so two reads return two distinct
       /// instances.
       /// </summary>
       public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
	}
}
