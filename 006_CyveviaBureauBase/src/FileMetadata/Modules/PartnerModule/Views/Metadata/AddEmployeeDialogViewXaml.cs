/*
 * Gives fixed locations for the AddEmployeeDialogView.xaml resource in the Cyvevia.Bureau.Base
 * assembly, plus one fixed key string. The locations come as a relative pack path, an absolute
 * pack URI and a BitmapImage built from that URI. Every getter builds a new object on each read,
 * and nothing is cached between reads.
 */
using Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Metadata;
using Cyvevia.Bureau.Base.Modules.PersonModule.Views.Metadata;
using Cyvevia.Bureau.Controls;
using System;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PartnerModule.Views.Metadata
{
    public static class AddEmployeeDialogViewXaml
    {
        #region Properties
        /// <summary>
        /// The leading slash makes the path start at the application root. The Relative kind lets
        /// callers combine it with a base URI of their choosing, while PackUri below is already
        /// absolute.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/PartnerModule/Views/AddEmployeeDialogView.xaml", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PartnerModule/Views/AddEmployeeDialogView.xaml"); } }
        /// <summary>
        /// A new BitmapImage is constructed on every access, so two reads never return the same
        /// instance.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PartnerModule/Views/AddEmployeeDialogView.xaml")); } }
        /// <summary>
        /// This is a read-only property rather than a const, so it cannot appear in attribute
        /// arguments or switch labels. Each read returns the same literal text.
        /// </summary>
        public static string SearchEntityConverterKey { get { return "SearchEntityConverter"; } }
        #endregion
    }
}
