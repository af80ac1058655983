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
	/// Names for the apply-template view model; each string must stay equal to its property name.
	/// </summary>
	public static class IApplyClientTemplateVMMetadata
	{
		public const string OkClicked = "OkClicked";
		public static PropertyPath OkClickedPath { get { return new PropertyPath( OkClicked); } }
		public const string PersonTemplate = "PersonTemplate";
		public static PropertyPath PersonTemplatePath { get { return new PropertyPath( PersonTemplate); } }
		public const string Client = "Client";
		public static PropertyPath ClientPath { get { return new PropertyPath( Client); } }
		public const string Context = "Context";
		public static PropertyPath ContextPath { get { return new PropertyPath( Context); } }
	}
}
