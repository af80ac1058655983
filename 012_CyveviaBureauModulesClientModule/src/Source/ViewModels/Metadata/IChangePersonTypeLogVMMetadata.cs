using Studio.Core.Wpf.Commands;
using Studio.Core.Wpf.Extensions;
using System.Windows;
using Studio.Core.Wpf.Tasks;
using Studio.Core.Wpf.Enums;
using System.Runtime.CompilerServices;
using Studio.Core.Wpf.Grid;
using Telerik.Windows.Controls;
using Cyvevia.Bureau.Base.Content.Model;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	/// <summary>
	/// Init is a method name; only OkClicked is exposed as a bindable path.
	/// </summary>
	public static class IChangePersonTypeLogVMMetadata
	{
		public const string Init = "Init";
		public const string OkClicked = "OkClicked";
		public static PropertyPath OkClickedPath { get { return new PropertyPath( OkClicked); } }
	}
}
