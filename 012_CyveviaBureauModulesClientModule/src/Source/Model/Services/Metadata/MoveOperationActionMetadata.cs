/*
 * Names Operations and ToFiscalYear as constants equal to their identifiers, each with a getter
 * that returns a new single-step PropertyPath per read; Operations matches the value in
 * DeleteOperationActionMetadata.
 */
using System.Windows;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services.Metadata
{
	public static class MoveOperationActionMetadata
	{
		public const string Operations = "Operations";
		public static PropertyPath OperationsPath { get { return new PropertyPath( Operations); } }
		public const string ToFiscalYear = "ToFiscalYear";
		public static PropertyPath ToFiscalYearPath { get { return new PropertyPath( ToFiscalYear); } }
	}
}
