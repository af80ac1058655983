/*
 * Names OriginalFiscalYear, NewStartDate and NewEndDate, each as a constant equal to its
 * identifier, with a getter that builds a new PropertyPath from it.
 */
using System.Windows;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services.Metadata
{
	public static class FiscalYearItemMetadata
	{
		public const string OriginalFiscalYear = "OriginalFiscalYear";
		public static PropertyPath OriginalFiscalYearPath { get { return new PropertyPath( OriginalFiscalYear); } }
		/// <summary>
		/// The path text is exactly the constant, so renaming the member without changing this
		/// string leaves the path naming the old member.
		/// </summary>
		public const string NewStartDate = "NewStartDate";
		public static PropertyPath NewStartDatePath { get { return new PropertyPath( NewStartDate); } }
		public const string NewEndDate = "NewEndDate";
		public static PropertyPath NewEndDatePath { get { return new PropertyPath( NewEndDate); } }
	}
}
