/*
 * Doubles single quotes for SQL literals, so O'Neil becomes O''Neil; null or empty input passes
 * through unchanged.
 */
namespace Cyvevia.Bureau.Data.Helpers
{
	public static class SqlSafeHelper
	{
		public static string MakeSqlSafe(this string value)
		{
			if(!string.IsNullOrEmpty(value))
			{
				var str = value;
				str = str.Replace("'", "''");

				return str;
			}

			return value;
		}
	}
}
