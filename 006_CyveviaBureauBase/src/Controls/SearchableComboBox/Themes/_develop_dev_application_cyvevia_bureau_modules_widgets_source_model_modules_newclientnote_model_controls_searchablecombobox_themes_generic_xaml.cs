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
	/// generic
	/// </summary>
	public class c__develop_dev_application_cyvevia_bureau_modules_widgets_source_model_modules_newclientnote_model_controls_searchablecombobox_themes_generic_xaml : ResourceDictionary, IComponentConnector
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
			Uri resourceLocator = new Uri("/Cyvevia.Bureau.Base;component/controls/searchablecombobox/themes/generic.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerNonUserCode]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			_contentLoaded = true;
		}
	}
}
