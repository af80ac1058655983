using System;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.ContactInfoModule.Model.Converters.Metadata
{
    /// <summary>
    /// Properties that give access to the Cyvevia.Bureau.Base/Modules/ContactInfoModule/Model/Converters/Impl file.
    /// </summary>
    public static class Impl
    {
        /// <summary>
        /// Relative URI to Cyvevia.Bureau.Base/Modules/ContactInfoModule/Model/Converters/Impl file.
        /// </summary>
        public static Uri RelativePackUri
        {
            // The path is relative to the application, so it resolves only against a pack base
            // URI; the assembly name segment must match the built assembly name or loading fails.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/ContactInfoModule/Model/Converters/Impl", UriKind.Relative); }
        }

        /// <summary>
        /// Absolute URI to Cyvevia.Bureau.Base/Modules/ContactInfoModule/Model/Converters/Impl file.
        /// </summary>
        public static Uri PackUri
        {
            // Each get builds a new Uri, so callers never share or cache an instance through this
            // property.
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/ContactInfoModule/Model/Converters/Impl"); }
        }
		
        /// <summary>
        /// BitmapImage instance for Cyvevia.Bureau.Base/Modules/ContactInfoModule/Model/Converters/Impl file.
        /// </summary>
        public static BitmapImage Source
        {
            // A new BitmapImage is created and starts loading on every read; this target has no
            // image extension, so decoding it as a bitmap would fail when the image loads.
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/ContactInfoModule/Model/Converters/Impl")); }
        }
    }
}
