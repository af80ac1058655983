/*
 * Code-behind for the return-material view: once the control has loaded, it moves keyboard focus
 * to the returned-by text box so typing can start at once. Focus is set in Loaded rather than in
 * the constructor because the control is only part of the live visual tree at that point.
 */
#region References


using System.Windows;
using System.Windows.Controls;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.Views
{
	public partial class ReturnMaterialFilesView : UserControl
	{
		#region Constructor

		public ReturnMaterialFilesView()
		{
			InitializeComponent();

			Loaded += (o, e) =>
			{
				returnedByTxt.Focus();
			};
		}

		#endregion
	}
}
