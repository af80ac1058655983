/*
 * Gives the relative and absolute pack URIs of ListNameDialogView.xaml in Cyvevia.Bureau.Base, and
 * a BitmapImage built from the absolute URI. Each one is created anew on every access.
 */
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels.Impl;
using System;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonListManagerModule.Views.Metadata
{
    public static class ListNameDialogViewXaml
    {
        #region Properties
        /// <summary>
        /// Must stay in step with the path text in PackUri and Source. The three strings are
        /// independent literals.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/PersonListManagerModule/Views/ListNameDialogView.xaml", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonListManagerModule/Views/ListNameDialogView.xaml"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonListManagerModule/Views/ListNameDialogView.xaml")); } }
        #endregion
    }
}
