/*
 * Gives the relative and absolute pack URIs of ListManagerView.xaml in Cyvevia.Bureau.Base, and a
 * BitmapImage built from the absolute URI. Each getter builds its result fresh, and nothing is
 * cached.
 */
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels.Metadata;
using Cyvevia.Bureau.Base.Modules.PersonModule.Views.Metadata;
using Cyvevia.Bureau.Controls;
using Cyvevia.Bureau.Controls.Common;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonListManagerModule.Views.Metadata
{
    public static class ListManagerViewXaml
    {
        #region Properties
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/PersonListManagerModule/Views/ListManagerView.xaml", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonListManagerModule/Views/ListManagerView.xaml"); } }
        /// <summary>
        /// Each read creates a separate BitmapImage from a newly parsed Uri, so instances from
        /// different reads are distinct objects.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonListManagerModule/Views/ListManagerView.xaml")); } }
        #endregion
    }
}
