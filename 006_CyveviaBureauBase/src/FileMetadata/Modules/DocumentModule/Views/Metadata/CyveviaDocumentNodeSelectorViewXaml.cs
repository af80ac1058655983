using System;
using System.Security.Policy;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.DocumentModule.Views.Metadata
{
	/// <summary>
	/// Gives the location of the node selector XAML inside the Cyvevia.Bureau.Base assembly, both
	/// as a relative and as an absolute pack URI.
	/// </summary>
	public static class CyveviaDocumentNodeSelectorViewXaml
	{
	   /// <summary>
	   /// The relative form starts with the assembly name and ";component", so it resolves against
	   /// the application pack root.
	   /// </summary>
	   public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/DocumentModule/Views/CyveviaDocumentNodeSelectorView.xaml", UriKind.Relative); } }
       public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/DocumentModule/Views/CyveviaDocumentNodeSelectorView.xaml"); } }
       /// <summary>
       /// Wraps the XAML path in a BitmapImage; a new image is created on each read.
       /// </summary>
       public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
	}
}
