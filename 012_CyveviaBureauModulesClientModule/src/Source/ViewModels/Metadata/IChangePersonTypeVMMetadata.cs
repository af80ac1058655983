using Studio.Core.Wpf.Commands;
using Studio.Core.Wpf.Extensions;
using System.Windows;
using Studio.Core.Wpf.Tasks;
using Studio.Core.Wpf.Enums;
using System.Runtime.CompilerServices;
using Studio.Core.Wpf.Grid;
using Telerik.Windows.Controls;
using Cyvevia.Bureau.Base.Content.Model;
using Cyvevia.Bureau.Base;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	/// <summary>
	/// ClientB keeps its B suffix as written; renaming the property without this string breaks the
	/// binding.
	/// </summary>
	public static class IChangePersonTypeVMMetadata
	{
		public const string ClientB = "ClientB";
		public static PropertyPath ClientBPath { get { return new PropertyPath( ClientB); } }
		public const string Init = "Init";
		public const string OkClicked = "OkClicked";
		public static PropertyPath OkClickedPath { get { return new PropertyPath( OkClicked); } }
	}
}
