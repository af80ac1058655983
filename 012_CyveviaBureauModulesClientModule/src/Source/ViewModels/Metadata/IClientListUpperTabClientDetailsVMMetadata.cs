/*
 * Holds names as string constants equal to their identifiers: five with getters that build a new
 * PropertyPath per read, and six plain strings. KeyTContolPressedCmd and KeyGContolPressedCmd have
 * the same values as in IClientListUpperTabGridVMMetadata.
 */
using System.Windows;
using System.Runtime.CompilerServices;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	public static class IClientListUpperTabClientDetailsVMMetadata
	{
		/// <summary>
		/// The spelling KeyTContolPressedCmd is the value itself, so any text compared with it must
		/// use that exact spelling.
		/// </summary>
		public const string KeyTContolPressedCmd = "KeyTContolPressedCmd";
		public static PropertyPath KeyTContolPressedCmdPath { get { return new PropertyPath( KeyTContolPressedCmd); } }
		public const string KeyGContolPressedCmd = "KeyGContolPressedCmd";
		public static PropertyPath KeyGContolPressedCmdPath { get { return new PropertyPath( KeyGContolPressedCmd); } }
		public const string OpenTimeViewCmd = "OpenTimeViewCmd";
		public static PropertyPath OpenTimeViewCmdPath { get { return new PropertyPath( OpenTimeViewCmd); } }
		public const string ListVM = "ListVM";
		public static PropertyPath ListVMPath { get { return new PropertyPath( ListVM); } }
		public const string AdminFiscalYearsCommand = "AdminFiscalYearsCommand";
		public static PropertyPath AdminFiscalYearsCommandPath { get { return new PropertyPath( AdminFiscalYearsCommand); } }
		/// <summary>
		/// ShowAdminById and the names after it are plain strings with no PropertyPath getter.
		/// </summary>
		public const string ShowAdminById = "ShowAdminById";
		public const string ShowNewAsync = "ShowNewAsync";
		public const string ShowNewFromSubjectId = "ShowNewFromSubjectId";
		public const string DeleteCurrent = "DeleteCurrent";
		public const string OpenAsTab = "OpenAsTab";
		public const string ShowNewClientFromPersonTypeId = "ShowNewClientFromPersonTypeId";
	}
}
