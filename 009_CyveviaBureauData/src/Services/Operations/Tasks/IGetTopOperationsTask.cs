/*
 * Do returns an Operation sequence; when isShowCheckpoints is omitted it becomes true, with that
 * default compiled into each calling site.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks
{
	/// <summary>
	/// IGetTopOperations
	/// </summary>
	public interface IGetTopOperationsTask
	{
		IEnumerable<Operation> Do(Person client, FiscalYear fiscalYear, bool isShowCheckpoints = true);
	}
}
