using System.Collections.Generic;

using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
	/// <summary>
	/// interface IEntityDataProvider
	/// </summary>
	public interface IEntityDataProvider<TEntity> where TEntity : BusinessObjectBase
	{
		//Service properties:

		/// <summary>
		/// Gets the items.
		/// </summary>
		/// <value>
		/// The items.
		/// </value>
		IEnumerable<TEntity> Items { get; }
		
		//Service methods:
		
		void Refresh();
	}
}
