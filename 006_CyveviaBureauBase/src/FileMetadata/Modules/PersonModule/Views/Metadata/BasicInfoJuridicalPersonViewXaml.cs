/*
 * Gives the relative and absolute pack URIs of BasicInfoJuridicalPersonView.xaml in
 * Cyvevia.Bureau.Base, and a BitmapImage built from the absolute URI. Each getter creates a new
 * object on every access.
 */
using Cyvevia.Bureau.Base.Modules.PersonModule.Views;
using Cyvevia.Bureau.Controls;
using Cyvevia.Bureau.Controls.Common;
using System;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonModule.Views.Metadata
{
    public static class BasicInfoJuridicalPersonViewXaml
    {
        #region Properties
        /// <summary>
        /// Relative counterpart of PackUri. It has the same component path and no scheme or
        /// authority.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/BasicInfoJuridicalPersonView.xaml", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/BasicInfoJuridicalPersonView.xaml"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/BasicInfoJuridicalPersonView.xaml")); } }
        #endregion
    }
}
