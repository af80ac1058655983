/*
 * Writes lists of entities to SQL Server in bulk and runs batched DELETE and UPDATE ... SET NULL
 * statements by ID. Each method takes the table name from the member named by an expression over
 * IBureauDbContext. The delete and update methods open one connection per batch and take their
 * command timeout from SqlTimeOutHelper, falling back to ten minutes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Cyvevia.Base.Extensions;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Helpers
{
	public class BulkOperation 
	{
		public static void BulkInsert<T>(string connection, Expression<Func<IBureauDbContext, object>> tableNameExpression, System.Collections.Generic.List<T> list, int batchSize)
		{
			using (var bulkCopy = new SqlBulkCopy(connection))
			{
				bulkCopy.BatchSize = batchSize;
				bulkCopy.DestinationTableName = tableNameExpression.GetMemberInfo().Name;

				var listType = typeof(T);
				var table = new DataTable();
				// Keeps only properties whose type is in the System namespace (int, string,
				// DateTime, Nullable<int> and so on) and whose ComponentType name equals T's name,
				// so navigation and collection properties stay out of the copy.
				PropertyDescriptor[] columns = TypeDescriptor.GetProperties(listType).Cast<PropertyDescriptor>().Where(propertyInfo => propertyInfo.PropertyType.Namespace.Equals("System")).Where(propertyInfo => propertyInfo.ComponentType.Name.Equals(listType.Name)).ToArray();

				foreach (var column in columns)
				{
					bulkCopy.ColumnMappings.Add(column.Name, column.Name);
					// DataTable columns cannot take a Nullable<T> type, so an int? property
					// becomes an int column.
					table.Columns.Add(column.Name, Nullable.GetUnderlyingType(column.PropertyType) ?? column.PropertyType);
				}

				// One buffer is reused for every item; Rows.Add copies its values into a new row,
				// in the same column order as the mappings above.
				var values = new object[columns.Length];
				foreach (var item in list)
				{
					for (var i = 0; i < values.Length; i++)
					{
						values[i] = columns[i].GetValue(item);
					}

					table.Rows.Add(values);
				}

				bulkCopy.WriteToServer(table);
			}
		}
		public static void BulkDelete(string connection, Expression<Func<IBureauDbContext, object>> tableNameExpression, System.Collections.Generic.List<int> listIds, int batchSize)
		{
			// Each batch runs as its own statement on a fresh connection; with 2500 IDs and a
			// batch size of 1000 that is three DELETEs of 1000, 1000 and 500 IDs.
			foreach (var batch in listIds.Batch(batchSize))
			{
				using (var connectionToBulk = new SqlConnection(connection))
				{
					var tableName = tableNameExpression.GetMemberInfo().Name;
					var sqlstring = $"DELETE FROM [{tableName}] WHERE [{tableName}].[ID] IN ({string.Join(",", batch)})";
					connectionToBulk.Open();

					using (var bulkDeleteCommand = new SqlCommand(sqlstring, connectionToBulk))
					{
						var timeout = SqlTimeOutHelper.GetSqlTimeoutFromRegistryOrConfigFile();

						if (timeout.HasValue)
						{
							bulkDeleteCommand.CommandTimeout = timeout.Value;
						}
						else
						{
							// With no registry or config timeout, fall back to 600 seconds.
							bulkDeleteCommand.CommandTimeout = (int)new TimeSpan(0, 10, 0).TotalSeconds;
						}
						bulkDeleteCommand.ExecuteNonQuery();
					}

					connectionToBulk.Close();
				}
			}
		}

		public static void BulkUpdateSetNull<T>(string connection, Expression<Func<IBureauDbContext, object>> tableNameExpression, Expression<Func<T, object>> fieldNameExpression, System.Collections.Generic.IList<int> listIds, int batchSize)
		{
			foreach (var batch in listIds.Batch(batchSize))
			{
				using (var connectionToBulk = new SqlConnection(connection))
				{
					var tableName = tableNameExpression.GetMemberInfo().Name;
					var fieldName = fieldNameExpression.GetMemberInfo().Name;
					var sqlstring = $"UPDATE [{tableName}] SET [{fieldName}] = NULL WHERE [{tableName}].[ID] IN ({string.Join(",", batch)})";
					connectionToBulk.Open();

					using (var bulkUpdateCommand = new SqlCommand(sqlstring, connectionToBulk))
					{
						var timeout = SqlTimeOutHelper.GetSqlTimeoutFromRegistryOrConfigFile();

						if (timeout.HasValue)
						{
							bulkUpdateCommand.CommandTimeout = timeout.Value;
						}
						else
						{
							bulkUpdateCommand.CommandTimeout = (int)new TimeSpan(0, 10, 0).TotalSeconds;
						}
						bulkUpdateCommand.ExecuteNonQuery();
					}

					connectionToBulk.Close();
				}
			}
		}
	}
}
