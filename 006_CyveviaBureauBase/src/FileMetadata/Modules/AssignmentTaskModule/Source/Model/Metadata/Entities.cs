/*
 * Gives a relative and an absolute pack URI for a path in the Cyvevia.Bureau.Base assembly and a
 * BitmapImage built from the absolute one; each getter creates a new object per read.
 */
using System;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.AssignmentTaskModule.Source.Model.Metadata
{
    public static class Entities
    {
        public static System.Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Base;component/Modules/AssignmentTaskModule/Source/Model/Entities", UriKind.Relative);
            }
        }
        public static System.Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/AssignmentTaskModule/Source/Model/Entities", UriKind.Absolute);
            }
        }
        public static System.Windows.Media.Imaging.BitmapImage Source
        {
            get
            {
                return new System.Windows.Media.Imaging.BitmapImage(PackUri);
            }
        }
    }
}
