/*
 * Holds five names as constants equal to their identifiers; GetDetailTabItem and ShowClientList
 * are plain strings, and the rest get a new PropertyPath per read. KeyTContolPressedCmd and
 * KeyGContolPressedCmd match the values in IClientListUpperTabClientDetailsVMMetadata.
 */
using System.Windows;
using System.Runtime.CompilerServices;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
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
