/*
 * Holds six names as string constants equal to their identifiers; all but ExecuteChanges have a
 * getter that builds a new PropertyPath per read. Each name appears with the same value in
 * AdminFiscalYearsVMMetadata.
 */
using System.Windows;
using System.Runtime.CompilerServices;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	public static class IAdminFiscalYearsVMMetadata
	{
		public const string DataContext = "DataContext";
		public static PropertyPath DataContextPath { get { return new PropertyPath( DataContext); } }
		public const string OkClicked = "OkClicked";
		public static PropertyPath OkClickedPath { get { return new PropertyPath( OkClicked); } }
		public const string Client = "Client";
		public static PropertyPath ClientPath { get { return new PropertyPath( Client); } }
		public const string CurrentFiscalYear = "CurrentFiscalYear";
		public static PropertyPath CurrentFiscalYearPath { get { return new PropertyPath( CurrentFiscalYear); } }

		/// <summary>
		/// HeaderTextBPath yields a path with the text HeaderTextB, keeping the trailing B.
		/// </summary>
		public const string HeaderTextB = "HeaderTextB";
		public static PropertyPath HeaderTextBPath { get { return new PropertyPath( HeaderTextB); } }

		public const string ExecuteChanges = "ExecuteChanges";
	}
}
