/*
 * Names ActionTypeEnum, FiscalYear and DatesChanged as constants equal to their identifiers, each
 * paired with a getter that builds a new PropertyPath per read.
 */
using System.Windows;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services.Metadata
{
	public static class OperationActionMetadata
	{
		public const string ActionTypeEnum = "ActionTypeEnum";
		public static PropertyPath ActionTypeEnumPath { get { return new PropertyPath( ActionTypeEnum); } }
		/// <summary>
		/// The same FiscalYear value appears in both row view-model metadata classes.
		/// </summary>
		public const string FiscalYear = "FiscalYear";
		public static PropertyPath FiscalYearPath { get { return new PropertyPath( FiscalYear); } }
		public const string DatesChanged = "DatesChanged";
		public static PropertyPath DatesChangedPath { get { return new PropertyPath( DatesChanged); } }
	}
}
