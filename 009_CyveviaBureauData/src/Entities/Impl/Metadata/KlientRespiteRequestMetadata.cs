/*
 * Lists member names of one entity as string constants equal to their identifiers, covering
 * twenty-three names from Id to RESPITE_REASON5. Each plain name comes with an underscore form,
 * made by putting an underscore before it and lowering its first character. Each also has a static
 * getter that builds a new WPF PropertyPath from the plain name on every read. Most names are
 * upper case with underscores; only Id is not.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class KlientRespiteRequestMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		/// <summary>
		/// Same value as RESPITE_REQUEST_ID in the request client class; the two constants are
		/// separate but equal strings.
		/// </summary>
		public const string _rESPITE_REQUEST_ID = "_rESPITE_REQUEST_ID";
		public const string RESPITE_REQUEST_ID = "RESPITE_REQUEST_ID";
		public static PropertyPath RESPITE_REQUEST_IDPath
		{
			get { return new PropertyPath(RESPITE_REQUEST_ID); }
		}

		public const string _tAXYEAR_ID = "_tAXYEAR_ID";
		public const string TAXYEAR_ID = "TAXYEAR_ID";
		public static PropertyPath TAXYEAR_IDPath
		{
			get { return new PropertyPath(TAXYEAR_ID); }
		}

		/// <summary>
		/// RESPITE_TYPE_ID, USE_ADB_MEDIA, TAXRETURN_TYPE_ID, RESPITE_DATE and the five numbered
		/// reasons also appear, with equal strings, in the respite class.
		/// </summary>
		public const string _rESPITE_TYPE_ID = "_rESPITE_TYPE_ID";
		public const string RESPITE_TYPE_ID = "RESPITE_TYPE_ID";
		public static PropertyPath RESPITE_TYPE_IDPath
		{
			get { return new PropertyPath(RESPITE_TYPE_ID); }
		}

		public const string _oFFICE_ID = "_oFFICE_ID";
		public const string OFFICE_ID = "OFFICE_ID";
		public static PropertyPath OFFICE_IDPath
		{
			get { return new PropertyPath(OFFICE_ID); }
		}

		public const string _uSE_ADB_MEDIA = "_uSE_ADB_MEDIA";
		public const string USE_ADB_MEDIA = "USE_ADB_MEDIA";
		public static PropertyPath USE_ADB_MEDIAPath
		{
			get { return new PropertyPath(USE_ADB_MEDIA); }
		}

		/// <summary>
		/// Worked example of the underscore rule on a two-word name: CREATED_DATE becomes
		/// _cREATED_DATE.
		/// </summary>
		public const string _cREATED_DATE = "_cREATED_DATE";
		public const string CREATED_DATE = "CREATED_DATE";
		public static PropertyPath CREATED_DATEPath
		{
			get { return new PropertyPath(CREATED_DATE); }
		}

		/// <summary>
		/// Each getter, such as EXPORTED_DATEPath, allocates a new PropertyPath on every read, so a
		/// caller that reads it in a loop creates one per pass.
		/// </summary>
		public const string _eXPORTED_DATE = "_eXPORTED_DATE";
		public const string EXPORTED_DATE = "EXPORTED_DATE";
		public static PropertyPath EXPORTED_DATEPath
		{
			get { return new PropertyPath(EXPORTED_DATE); }
		}

		public const string _tAXRETURN_TYPE_ID = "_tAXRETURN_TYPE_ID";
		public const string TAXRETURN_TYPE_ID = "TAXRETURN_TYPE_ID";
		public static PropertyPath TAXRETURN_TYPE_IDPath
		{
			get { return new PropertyPath(TAXRETURN_TYPE_ID); }
		}

		public const string _rESPITE_DATE = "_rESPITE_DATE";
		public const string RESPITE_DATE = "RESPITE_DATE";
		public static PropertyPath RESPITE_DATEPath
		{
			get { return new PropertyPath(RESPITE_DATE); }
		}

		/// <summary>
		/// A StartsWith test with RESPITE_RESULT would also match RESPITE_RESULT_DATE, so these two
		/// names need an exact comparison to be told apart.
		/// </summary>
		public const string _rESPITE_RESULT_DATE = "_rESPITE_RESULT_DATE";
		public const string RESPITE_RESULT_DATE = "RESPITE_RESULT_DATE";
		public static PropertyPath RESPITE_RESULT_DATEPath
		{
			get { return new PropertyPath(RESPITE_RESULT_DATE); }
		}

		public const string _rESPITE_RESULT = "_rESPITE_RESULT";
		public const string RESPITE_RESULT = "RESPITE_RESULT";
		public static PropertyPath RESPITE_RESULTPath
		{
			get { return new PropertyPath(RESPITE_RESULT); }
		}

		public const string _rESPITE_REQUEST_NUMBER = "_rESPITE_REQUEST_NUMBER";
		public const string RESPITE_REQUEST_NUMBER = "RESPITE_REQUEST_NUMBER";
		public static PropertyPath RESPITE_REQUEST_NUMBERPath
		{
			get { return new PropertyPath(RESPITE_REQUEST_NUMBER); }
		}

		public const string _rESPITE_REQUEST_COMMENT = "_rESPITE_REQUEST_COMMENT";
		public const string RESPITE_REQUEST_COMMENT = "RESPITE_REQUEST_COMMENT";
		public static PropertyPath RESPITE_REQUEST_COMMENTPath
		{
			get { return new PropertyPath(RESPITE_REQUEST_COMMENT); }
		}

		/// <summary>
		/// CREATED_BY_SIGNATURE and LAST_CHANGED_BY_SIGNATURE share the _BY_SIGNATURE ending, so an
		/// EndsWith test on that ending matches both.
		/// </summary>
		public const string _cREATED_BY_SIGNATURE = "_cREATED_BY_SIGNATURE";
		public const string CREATED_BY_SIGNATURE = "CREATED_BY_SIGNATURE";
		public static PropertyPath CREATED_BY_SIGNATUREPath
		{
			get { return new PropertyPath(CREATED_BY_SIGNATURE); }
		}

		public const string _lAST_CHANGED_BY_SIGNATURE = "_lAST_CHANGED_BY_SIGNATURE";
		public const string LAST_CHANGED_BY_SIGNATURE = "LAST_CHANGED_BY_SIGNATURE";
		public static PropertyPath LAST_CHANGED_BY_SIGNATUREPath
		{
			get { return new PropertyPath(LAST_CHANGED_BY_SIGNATURE); }
		}

		/// <summary>
		/// FORMNAME has no underscore between its words, so its underscore form is _fORMNAME,
		/// lowering only the F.
		/// </summary>
		public const string _fORMNAME = "_fORMNAME";
		public const string FORMNAME = "FORMNAME";
		public static PropertyPath FORMNAMEPath
		{
			get { return new PropertyPath(FORMNAME); }
		}

		public const string _cONTACT_PERSON_ID = "_cONTACT_PERSON_ID";
		public const string CONTACT_PERSON_ID = "CONTACT_PERSON_ID";
		public static PropertyPath CONTACT_PERSON_IDPath
		{
			get { return new PropertyPath(CONTACT_PERSON_ID); }
		}

		/// <summary>
		/// Unlike the respite class, this class has no unnumbered RESPITE_REASON, only the five
		/// numbered ones.
		/// </summary>
		public const string _rESPITE_REASON1 = "_rESPITE_REASON1";
		public const string RESPITE_REASON1 = "RESPITE_REASON1";
		public static PropertyPath RESPITE_REASON1Path
		{
			get { return new PropertyPath(RESPITE_REASON1); }
		}

		public const string _rESPITE_REASON2 = "_rESPITE_REASON2";
		public const string RESPITE_REASON2 = "RESPITE_REASON2";
		public static PropertyPath RESPITE_REASON2Path
		{
			get { return new PropertyPath(RESPITE_REASON2); }
		}

		public const string _rESPITE_REASON3 = "_rESPITE_REASON3";
		public const string RESPITE_REASON3 = "RESPITE_REASON3";
		public static PropertyPath RESPITE_REASON3Path
		{
			get { return new PropertyPath(RESPITE_REASON3); }
		}

		public const string _rESPITE_REASON4 = "_rESPITE_REASON4";
		public const string RESPITE_REASON4 = "RESPITE_REASON4";
		public static PropertyPath RESPITE_REASON4Path
		{
			get { return new PropertyPath(RESPITE_REASON4); }
		}

		/// <summary>
		/// Last constant of the class; like every getter here, RESPITE_REASON5Path wraps the plain
		/// name rather than the underscore form.
		/// </summary>
		public const string _rESPITE_REASON5 = "_rESPITE_REASON5";
		public const string RESPITE_REASON5 = "RESPITE_REASON5";
		public static PropertyPath RESPITE_REASON5Path
		{
			get { return new PropertyPath(RESPITE_REASON5); }
		}
	}
}
