/*
 * Gives a relative and an absolute pack URI for a path in the Cyvevia.Bureau.Base assembly and a
 * BitmapImage made from the absolute one, all rebuilt on every read.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.AssignmentTaskModule.Source.Model.Metadata
{
    public static class TemplateSelectors
    {
        public static System.Uri RelativePackUri
        {
            get
            {
                // The relative form leaves out the pack scheme and application authority but keeps
                // the same assembly and path as PackUri.
                return new Uri("/Cyvevia.Bureau.Base;component/Modules/AssignmentTaskModule/Source/Model/TemplateSelectors", UriKind.Relative);
            }
        }

        public static System.Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/AssignmentTaskModule/Source/Model/TemplateSelectors", UriKind.Absolute);
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source
        {
            get
            {
                // Passes PackUri to the BitmapImage constructor, so each read yields a separate
                // image object.
                return new System.Windows.Media.Imaging.BitmapImage(PackUri);
            }
        }
    }
}
