using Studio.Core.Wpf.Commands;
using Studio.Core.Wpf.Extensions;
using System.Windows;
using Studio.Core.Wpf.Tasks;
using Studio.Core.Wpf.Enums;
using System.Runtime.CompilerServices;
using Studio.Core.Wpf.Grid;
using Telerik.Windows.Controls;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Base.Content.Model;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	/// <summary>
	/// Holds the single bindable name for the save-as-template view model.
	/// </summary>
	public static class ISaveClientAsTemplateVMMetadata
	{
		public const string Client = "Client";
		public static PropertyPath ClientPath { get { return new PropertyPath( Client); } }
	}
}
