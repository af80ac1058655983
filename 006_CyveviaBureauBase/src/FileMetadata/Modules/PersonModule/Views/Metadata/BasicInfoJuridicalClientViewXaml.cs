/*
 * Gives the relative and absolute pack URIs of BasicInfoJuridicalClientView.xaml in
 * Cyvevia.Bureau.Base, a BitmapImage built from the absolute URI, and a fixed key string. Every
 * Uri and image getter constructs a new object per read.
 */
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Impl.Metadata;
using Cyvevia.Bureau.Controls;
using System;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonModule.Views.Metadata
{
    public static class BasicInfoJuridicalClientViewXaml
    {
        #region Properties
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/BasicInfoJuridicalClientView.xaml", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/BasicInfoJuridicalClientView.xaml"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/BasicInfoJuridicalClientView.xaml")); } }
        /// <summary>
        /// Returns text equal to the key's own name. As a property rather than a const, it cannot
        /// be used where C# requires a compile-time constant.
        /// </summary>
        public static string SearchEntityConverterKey { get { return "SearchEntityConverter"; } }
        #endregion
    }
}
