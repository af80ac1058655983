/*
 * Lists member names as string constants whose values equal their identifiers, with a static
 * property that wraps each plain name in a WPF PropertyPath. Underscore names follow one pattern:
 * an underscore, then the plain name with its first letter lowered, so StartDate pairs with
 * _startDate. Several entries near the end, such as cShortDateFormat, name and
 * GetEndMonthFromDate, have no PropertyPath and are plain strings only.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class FiscalYearMetadata
	{
		public const string OnInit = "OnInit";
		
		public const string _id = "_id";
		public const string Id = "Id";
		/// <summary>
		/// Every read builds a new PropertyPath from the constant, so two reads never return the
		/// same instance and a reference comparison between them gives false.
		/// </summary>
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public const string _fiscalYearTypeFk = "_fiscalYearTypeFk";
		public const string FiscalYearTypeFk = "FiscalYearTypeFk";
		public static PropertyPath FiscalYearTypeFkPath
		{
			get { return new PropertyPath(FiscalYearTypeFk); }
		}

		public const string _startDate = "_startDate";
		public const string StartDate = "StartDate";
		public static PropertyPath StartDatePath
		{
			get { return new PropertyPath(StartDate); }
		}

		public const string _endDate = "_endDate";
		public const string EndDate = "EndDate";
		public static PropertyPath EndDatePath
		{
			get { return new PropertyPath(EndDate); }
		}

		public const string _clientFk = "_clientFk";
		public const string ClientFk = "ClientFk";
		public static PropertyPath ClientFkPath
		{
			get { return new PropertyPath(ClientFk); }
		}

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(ConcurrencyTracking); }
		}

		/// <summary>
		/// From here to CustomFields only the plain name and its path are declared, with no
		/// underscore-prefixed string beside them.
		/// </summary>
		public const string Operations = "Operations";
		public static PropertyPath OperationsPath
		{
			get { return new PropertyPath(Operations); }
		}
		public const string OperationAssignments = "OperationAssignments";
		public static PropertyPath OperationAssignmentsPath
		{
			get { return new PropertyPath(OperationAssignments); }
		}
		public const string FiscalYearType = "FiscalYearType";
		public static PropertyPath FiscalYearTypePath
		{
			get { return new PropertyPath(FiscalYearType); }
		}
		public const string MaterialFile = "MaterialFile";
		public static PropertyPath MaterialFilePath
		{
			get { return new PropertyPath(MaterialFile); }
		}
		public const string Client = "Client";
		public static PropertyPath ClientPath
		{
			get { return new PropertyPath(Client); }
		}
		public const string DocumentNode = "DocumentNode";
		public static PropertyPath DocumentNodePath
		{
			get { return new PropertyPath(DocumentNode); }
		}

		public const string CustomFields = "CustomFields";
		public static PropertyPath CustomFieldsPath
		{
			get { return new PropertyPath(CustomFields); }
		}

        /// <summary>
        /// Const strings are copied into the code that uses them at compile time, so a changed
        /// value reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const string cShortDateFormat = "cShortDateFormat";
        public const string name = "name";
        public const string periodName = "periodName";
        public const string shortPeriodName = "shortPeriodName";

        public const string FiscalYear_PropertyChanged = "FiscalYear_PropertyChanged";
        public const string ResetNameAndYearMonth = "ResetNameAndYearMonth";

        /// <summary>
        /// Differs from the constant name above only by letter case; C# treats them as two separate
        /// identifiers, and an ordinal string comparison tells "Name" from "name".
        /// </summary>
        public const string Name = "Name";
		public static PropertyPath NamePath
		{
			get { return new PropertyPath(Name); }
		}
		
		public const string PeriodName = "PeriodName";
		public static PropertyPath PeriodNamePath
		{
			get { return new PropertyPath(PeriodName); }
		}
		
		public const string ShortPeriodName = "ShortPeriodName";
		public static PropertyPath ShortPeriodNamePath
		{
			get { return new PropertyPath(ShortPeriodName); }
		}
        
        public const string TopOperations = "TopOperations";
        public static PropertyPath TopOperationsPath
        {
            get { return new PropertyPath(TopOperations); }
        }

        public const string GetEndMonthFromDate = "GetEndMonthFromDate";
	}
}
