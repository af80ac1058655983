using Cyvevia.Bureau.Base.FileMetadata.Common.UiCommands;
using Cyvevia.Bureau.Base.Modules.CommonModule.Services.ControlConfigurators;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels.Metadata;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Views.Commands;
using Cyvevia.Bureau.Base.Modules.PersonModule.Views.Converters.Metadata;
using Cyvevia.Bureau.Base.Modules.PersonModule.Views.Metadata;
using Cyvevia.Bureau.Controls;
using Cyvevia.Bureau.Controls.Common;
using Cyvevia.Bureau.Controls.Common.Metadata;
using Cyvevia.Bureau.Controls.Editors;
using Cyvevia.Bureau.Controls.Editors.Metadata;
using Cyvevia.Bureau.Controls.Metadata;
using Cyvevia.System.Helpers.UI.Commands.Metadata;
using Cyvevia.System.Helpers.UI.Markup.Metadata;
using Cyvevia.System.Mvvm.Converters;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonListManagerModule.Views.Metadata
{
    /// <summary>
    /// Pack URIs for the list-manager layout. The folder is PersonListManagerModule/Views, which
    /// must match the XAML's build location.
    /// </summary>
    public static class ListManagerViewXaml
    {
        #region Properties
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/PersonListManagerModule/Views/ListManagerView.xaml", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonListManagerModule/Views/ListManagerView.xaml"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonListManagerModule/Views/ListManagerView.xaml")); } }
        #endregion
    }
}
