/*
 * Holds DataContext, Client and FiscalYearsChanges as constants equal to their identifiers, each
 * with a getter that builds a new PropertyPath on every read, so callers never share a path
 * instance.
 */
using System.Windows;
using System.Runtime.CompilerServices;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	public static class IMoveFiscalYearsVMMetadata
	{
		public const string DataContext = "DataContext";
		public static PropertyPath DataContextPath { get { return new PropertyPath( DataContext); } }
		public const string Client = "Client";
		public static PropertyPath ClientPath { get { return new PropertyPath( Client); } }
		public const string FiscalYearsChanges = "FiscalYearsChanges";
		public static PropertyPath FiscalYearsChangesPath { get { return new PropertyPath( FiscalYearsChanges); } }
	}
}
