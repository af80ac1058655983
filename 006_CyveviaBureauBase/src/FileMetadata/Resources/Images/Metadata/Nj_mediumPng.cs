/*
 * Gives three ways to reach the same packaged PNG: a relative pack URI, an absolute pack URI and a
 * BitmapImage built from the absolute one.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.Metadata
{
    public static class Nj_mediumPng
    {
		/// <summary>
		/// The string starts with a slash and has no scheme, so it must be created with
		/// UriKind.Relative; it resolves against the application's pack base.
		/// </summary>
		public static Uri RelativePackUri
		{
            get { return new Uri("/Cyvevia.Bureau.Base;component/Resources/Images/Nj_medium.png", UriKind.Relative); }
		}

        public static Uri PackUri
		{
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Nj_medium.png"); }
		}

        public static BitmapImage Source
		{
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Nj_medium.png")); }
		}
    }
}
