/*
 * Gives the relative and absolute pack URIs for the component path
 * Modules/PersonListManagerModule/Model/Interfaces in Cyvevia.Bureau.Base, and a BitmapImage built
 * from the absolute URI. Every getter builds a new object per access.
 */
using Ionic.Zip;
using System;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities.Metadata;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities.Impl;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonListManagerModule.Model.Metadata
{
    public static class Interfaces
    {
        #region Properties
        /// <summary>
        /// This path carries no file extension, unlike the other view entries. Any lookup that uses
        /// it must match the text exactly as written.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/PersonListManagerModule/Model/Interfaces", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonListManagerModule/Model/Interfaces"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonListManagerModule/Model/Interfaces")); } }
        #endregion
    }
}
