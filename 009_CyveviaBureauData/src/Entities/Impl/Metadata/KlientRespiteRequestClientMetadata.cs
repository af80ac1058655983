/*
 * Holds three member names, Id, RESPITE_REQUEST_ID and CUST_ID, as constants with underscore forms
 * that lower only the first letter, plus a static getter per name that returns a new WPF
 * PropertyPath.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class KlientRespiteRequestClientMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public const string _rESPITE_REQUEST_ID = "_rESPITE_REQUEST_ID";
		public const string RESPITE_REQUEST_ID = "RESPITE_REQUEST_ID";
		public static PropertyPath RESPITE_REQUEST_IDPath
		{
			get { return new PropertyPath(RESPITE_REQUEST_ID); }
		}

		public const string _cUST_ID = "_cUST_ID";
		public const string CUST_ID = "CUST_ID";
		public static PropertyPath CUST_IDPath
		{
			get { return new PropertyPath(CUST_ID); }
		}
	}
}
