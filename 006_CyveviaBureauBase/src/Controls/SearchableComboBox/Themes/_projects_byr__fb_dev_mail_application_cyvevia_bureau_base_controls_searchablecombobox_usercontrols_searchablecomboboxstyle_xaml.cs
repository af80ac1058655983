using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace Cyvevia.Bureau.Base.Controls.SearchableComboBox.Themes
{
	/// <summary>
	/// SearchableComboBoxStyle
	/// </summary>
	public class d__projects_byrå_fb_dev_mail_application_cyvevia_bureau_base_controls_searchablecombobox_usercontrols_searchablecomboboxstyle_xaml : ResourceDictionary, IComponentConnector
	{
		private bool _contentLoaded;

		/// <summary>
		/// InitializeComponent
		/// </summary>
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			Uri resourceLocator = new Uri("/Cyvevia.Bureau.Base;component/controls/searchablecombobox/themes/searchablecomboboxstyle.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			_contentLoaded = true;
		}
	}
}
