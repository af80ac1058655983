using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
	/// <summary>
	/// Interface representing data manager facade for FiscalYear module.
	/// </summary>
	public interface IFiscalYearDataFacade : IBaseModuleFacade, IDisposable
	{
		/// <summary>
		/// Gets the fiscal year by client identifier.
		/// </summary>
		/// <param name="id">The identifier.</param>
		/// <returns></returns>
		IEnumerable<FiscalYear> GetFiscalYearByClientId(int id);

		/// <summary>
		/// Gets the fiscal year by identifier.
		/// </summary>
		/// <param name="id">The identifier.</param>
		/// <returns></returns>
		FiscalYear GetFiscalYearById(int? id);

		/// <summary>
		/// Gets the fiscal year types.
		/// </summary>
		/// <returns></returns>
		IEnumerable<FiscalYearType> GetFiscalYearTypes();

        /// <summary>
        /// Takes nullable ids, matching GetFiscalYearById.
        /// </summary>
        IEnumerable<FiscalYear> GetFiscalYearsByIds(IEnumerable<int?> ids);

		/// <summary>
		/// Gets the fiscal year type identifier.
		/// </summary>
		/// <param name="id">The identifier.</param>
		/// <returns></returns>
		FiscalYearType GetFiscalYearTypeById(int? id);

		/// <summary>
		/// Returns true when the fiscal year was deleted for the client.
		/// </summary>
		bool DeleteFiscalYear(Person client, FiscalYear year);

		/// <summary>
		/// Returns true on success, and the new year comes back through the out parameter.
		/// </summary>
		bool AddFiscalYear(
            Person client, 
            FiscalYearType type, 
            DateTime startDate,
            DateTime endDate, 
            out FiscalYear year);

        /// <summary>
        /// Returns the years covered by fiscal year periods; the next two return only those that
        /// exist, the last one for a single office.
        /// </summary>
        IEnumerable<int> GetAllYearsInFiscalYearPeriods();
        IEnumerable<int> GetExistingYearsInFiscalYearPeriods();
        IEnumerable<int> GetExistingYearsInFiscalYearPeriodsForOffice(int officeId);

    }
}
