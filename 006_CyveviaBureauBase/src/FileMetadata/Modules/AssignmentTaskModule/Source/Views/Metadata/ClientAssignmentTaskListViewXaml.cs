using System;
using Cyvevia.Base;
using System.Windows;
using System.Windows.Media.Imaging;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Impl;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.AssignmentTaskModule.Source.Views.Metadata
{
    /// <summary>
    /// Resource locations and resource keys for ClientAssignmentTaskListView.xaml.
    /// </summary>
    public static class ClientAssignmentTaskListViewXaml
    {
        #region File metadata
        /// <summary>
        /// Relative pack Uri for the associated UserControl.
        /// </summary>
        public static Uri RelativePackUri
        {
            // The assembly name and folder in this URI must match where the XAML is compiled as a
            // resource. Moving or renaming the file breaks loading through this URI.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/AssignmentTaskModule/Source/Views/ClientAssignmentTaskListView.xaml", UriKind.Relative); }
        }

        /// <summary>
        /// Absolute pack Uri for the associated UserControl.
        /// </summary>
        public static Uri PackUri
        {
            // Same resource as the relative URI, in absolute pack form for the current
            // application. Keep both paths identical.
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/AssignmentTaskModule/Source/Views/ClientAssignmentTaskListView.xaml"); }
        }

        /// <summary>
        /// BitmapImage of the associated UserControl.
        /// </summary>
        public static BitmapImage Source
        {
            get { return new BitmapImage(PackUri); }
        }
        #endregion

        /// <summary>
        /// Key of DataTemplate, Style or Brush named 'TextTemplate'. Defined in file ClientAssignmentTaskListView.xaml.
        /// </summary>
        public static string TextTemplateKey
        {
            get { return "TextTemplate"; }
        }
        /// <summary>
        /// Key of DataTemplate, Style or Brush named 'CheckBoxTemplate'. Defined in file ClientAssignmentTaskListView.xaml.
        /// </summary>
        public static string CheckBoxTemplateKey
        {
            get { return "CheckBoxTemplate"; }
        }
        /// <summary>
        /// Key of DataTemplate, Style or Brush named 'TextOrCheckBoxTemplateSelector'. Defined in file ClientAssignmentTaskListView.xaml.
        /// </summary>
        public static string TextOrCheckBoxTemplateSelectorKey
        {
            // Despite the Template suffix in the property name, this key names a template
            // selector, not a template.
            get { return "TextOrCheckBoxTemplateSelector"; }
        }
        /// <summary>
        /// Key of DataTemplate, Style or Brush named 'SearchEntityConverter'. Defined in file ClientAssignmentTaskListView.xaml.
        /// </summary>
        public static string SearchEntityConverterKey
        {
            // This key names a converter defined in the same XAML file.
            get { return "SearchEntityConverter"; }
        }
    }
}
