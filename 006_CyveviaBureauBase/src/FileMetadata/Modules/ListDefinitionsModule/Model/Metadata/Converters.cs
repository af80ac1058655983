/*
 * Points at ListDefinitionsModule/Model/Converters inside Cyvevia.Bureau.Base as relative and
 * absolute pack URIs, and wraps the absolute one in a BitmapImage.
 */
using System;
using System.Security.Policy;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.ListDefinitionsModule.Model.Metadata
{
	public static class Converters
	{
	   public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/ListDefinitionsModule/Model/Converters", UriKind.Relative); } }
       public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/ListDefinitionsModule/Model/Converters"); } }
       /// <summary>
       /// Each read constructs a new BitmapImage from PackUri.
       /// </summary>
       public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
	}
}
