/*
 * Defines member names of one entity as string constants equal to their identifiers, with a static
 * getter per plain name that returns a new WPF PropertyPath. The plain names are upper case with
 * underscores, and the underscore forms still lower only the first character, so RESPITE_DATE
 * pairs with _rESPITE_DATE.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class KlientRespiteMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		/// <summary>
		/// Worked example: CUST_ID gets an underscore in front and its C lowered, giving _cUST_ID;
		/// every other character is kept.
		/// </summary>
		public const string _cUST_ID = "_cUST_ID";
		public const string CUST_ID = "CUST_ID";
		public static PropertyPath CUST_IDPath
		{
			get { return new PropertyPath(CUST_ID); }
		}

		/// <summary>
		/// Only the first letter changes case, so these names stay mostly upper case and cannot be
		/// produced by lowering the whole word.
		/// </summary>
		public const string _uSE_ADB_MEDIA = "_uSE_ADB_MEDIA";
		public const string USE_ADB_MEDIA = "USE_ADB_MEDIA";
		public static PropertyPath USE_ADB_MEDIAPath
		{
			get { return new PropertyPath(USE_ADB_MEDIA); }
		}

		public const string _rESPITE_TYPE_ID = "_rESPITE_TYPE_ID";
		public const string RESPITE_TYPE_ID = "RESPITE_TYPE_ID";
		public static PropertyPath RESPITE_TYPE_IDPath
		{
			get { return new PropertyPath(RESPITE_TYPE_ID); }
		}

		public const string _rESPITE_REASON = "_rESPITE_REASON";
		public const string RESPITE_REASON = "RESPITE_REASON";
		public static PropertyPath RESPITE_REASONPath
		{
			get { return new PropertyPath(RESPITE_REASON); }
		}

		public const string _rESPITE_COMMENT = "_rESPITE_COMMENT";
		public const string RESPITE_COMMENT = "RESPITE_COMMENT";
		public static PropertyPath RESPITE_COMMENTPath
		{
			get { return new PropertyPath(RESPITE_COMMENT); }
		}

		public const string _rESPITE_DATE = "_rESPITE_DATE";
		public const string RESPITE_DATE = "RESPITE_DATE";
		public static PropertyPath RESPITE_DATEPath
		{
			get { return new PropertyPath(RESPITE_DATE); }
		}

		public const string _tAXRETURN_TYPE_ID = "_tAXRETURN_TYPE_ID";
		public const string TAXRETURN_TYPE_ID = "TAXRETURN_TYPE_ID";
		public static PropertyPath TAXRETURN_TYPE_IDPath
		{
			get { return new PropertyPath(TAXRETURN_TYPE_ID); }
		}

		/// <summary>
		/// RESPITE_REASON1 to RESPITE_REASON5 are five separate constants next to the unnumbered
		/// RESPITE_REASON; each has its own string and path.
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
		/// Last of the numbered names; a sixth would need its own constant pair and getter written
		/// out like these.
		/// </summary>
		public const string _rESPITE_REASON5 = "_rESPITE_REASON5";
		public const string RESPITE_REASON5 = "RESPITE_REASON5";
		public static PropertyPath RESPITE_REASON5Path
		{
			get { return new PropertyPath(RESPITE_REASON5); }
		}
	}
}
