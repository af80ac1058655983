/*
 * Code-behind for the menu buttons control; it only loads the content defined in XAML and has no
 * logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Views {
	/// <summary>
	/// Interaction logic for ApplicationMenuButtonsView.xaml
	/// </summary>
	internal partial class ApplicationMenuButtonsView : UserControl {
		#region ctor

		public ApplicationMenuButtonsView() {
			this.InitializeComponent();
		}

		#endregion
	}
}
