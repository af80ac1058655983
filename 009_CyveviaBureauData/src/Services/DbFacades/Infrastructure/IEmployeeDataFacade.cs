using System;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
	/// <summary>
	/// Interface representing data manager facade for Employee module.
	/// </summary>
	public interface IEmployeeDataFacade : IBaseModuleFacade, IDisposable
	{
        /* Service methods: */
        bool SaveEmployee(Person person, string guid = null, bool inBatch = false);
        /// <summary>
        /// Creates a new employee person of the given person type.
        /// </summary>
        Person CreateEmployee(Enums.PersonTypeEnum personTypeId);

    }
}
