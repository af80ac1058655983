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
using Cyvevia.Bureau.Base.Security.Model;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	/// <summary>
	/// Only properties carry paths here; GetDetailTabItem and ShowClientList are method names.
	/// </summary>
	public static class IClientListUpperTabGridVMMetadata
	{
		public const string CurrentDetailVM = "CurrentDetailVM";
		public static PropertyPath CurrentDetailVMPath { get { return new PropertyPath( CurrentDetailVM); } }
		public const string GetDetailTabItem = "GetDetailTabItem";
		public const string ShowClientList = "ShowClientList";
		public const string KeyTContolPressedCmd = "KeyTContolPressedCmd";
		public static PropertyPath KeyTContolPressedCmdPath { get { return new PropertyPath( KeyTContolPressedCmd); } }
		public const string KeyGContolPressedCmd = "KeyGContolPressedCmd";
		public static PropertyPath KeyGContolPressedCmdPath { get { return new PropertyPath( KeyGContolPressedCmd); } }
	}
}
