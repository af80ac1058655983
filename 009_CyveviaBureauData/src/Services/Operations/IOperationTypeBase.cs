/*
 * Exposes one public read-write OperationTypeLocal list, so callers may replace the list itself,
 * not just its items.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Services.Operations.Impl;


namespace Cyvevia.Bureau.Data.Services.Operations
{
	/// <summary>
	/// IOperationTypeBase
	/// </summary>
	public interface IOperationTypeBase
	{
		List<OperationTypeLocal> OperationTypeLocalList { get; set; }
    }
}
