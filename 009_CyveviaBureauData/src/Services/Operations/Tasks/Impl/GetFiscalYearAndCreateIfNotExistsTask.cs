/*
 * Finds the client's fiscal year that covers a date and, when none does, creates it along with any
 * years between it and the client's existing ones. With no years yet, the first one is anchored on
 * the start month of the client's FiscalYearType. Otherwise new years are stepped one at a time
 * backward from the earliest or forward from the latest existing year. Only when
 * saveChangesAndCreateFiscalYearFolder is set is each new year added to client.FiscalYears, saved
 * and given its document folder; otherwise the returned year is only built.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Documents;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl
{
    public class GetFiscalYearAndCreateIfNotExistsTask : IGetFiscalYearAndCreateIfNotExistsTask
    {
        private readonly IEntityFactory entityFactory;
        private readonly IUnityContainer container;
        private readonly IDocumentFolderFacade documentFolderFacade;
        private readonly ISetTaxPeriodTask setTaxPeriodTask;

        public GetFiscalYearAndCreateIfNotExistsTask()
        {
            container = UnityForData.Mgr.GetDecoratedContainer();
            entityFactory = container.Resolve<IEntityFactory>();
            // The other services come from the decorated container; the folder facade is resolved
            // from UnityForData.Mgr itself.
            documentFolderFacade = UnityForData.Mgr.Resolve<IDocumentFolderFacade>();
            setTaxPeriodTask = container.Resolve<ISetTaxPeriodTask>();
        }

        public FiscalYear Do(IBureauDbContext dataContext, Person client, DateTime dateInFiscalYear,
            bool saveChangesAndCreateFiscalYearFolder)
        {
            // The lookup compares against the calendar date, so any time on EndDate still finds
            // the year.
            var matchingFiscalYear = GetFiscalYearForClient(client, dateInFiscalYear);
            if (matchingFiscalYear == null)
            {
                var createdFirstFiscalYear = CreateFiscalYearForClient(dataContext, client, dateInFiscalYear,
                    saveChangesAndCreateFiscalYearFolder);
                return createdFirstFiscalYear;
            }

            return matchingFiscalYear;
        }

        private static FiscalYear GetFiscalYearForClient(Person client, DateTime dateInFiscalYear)
        {
            var fiscalYear =
                client.FiscalYears.Where(x => x.StartDate <= dateInFiscalYear && x.EndDate >= dateInFiscalYear.Date)
                    .FirstOrDefault();
            return fiscalYear;
        }

        private FiscalYear CreateFiscalYearForClient(IBureauDbContext dataContext, Person client,
            DateTime dateInFiscalYearToCreate, bool saveChangesAndCreateFiscalYearFolder)
        {   
            var hasFiscalYears = client.FiscalYears.Any();

            if (hasFiscalYears)
            {
                // Both are ordered by StartDate, so the latest year is the latest-starting one,
                // and its EndDate bounds the future case.
                var earliestFiscalYear = client.FiscalYears.OrderBy(cv => cv.StartDate).First();
                var latestFiscalYear = client.FiscalYears.OrderBy(cv => cv.StartDate).Last();

                if (dateInFiscalYearToCreate < earliestFiscalYear.StartDate)
                    return CreatePreviousFiscalYears(dataContext, client, dateInFiscalYearToCreate,
                        earliestFiscalYear.StartDate,
                        earliestFiscalYear.EndDate, saveChangesAndCreateFiscalYearFolder);

                if (dateInFiscalYearToCreate > latestFiscalYear.EndDate)
                    return CreateFutureFiscalYears(dataContext, client, dateInFiscalYearToCreate,
                        latestFiscalYear.StartDate, latestFiscalYear.EndDate, saveChangesAndCreateFiscalYearFolder);

                // Reached when the date lies between the earliest start and the latest end but no
                // existing year covers it, that is, in a gap between years; this method does not
                // fill gaps.
                throw new Exception(
                    "GetFiscalYearAndCreateIfNotExistsTask: Exception when creating fiscal years");
            }

            return CreateFirstFiscalYear(dataContext, client, dateInFiscalYearToCreate,
                saveChangesAndCreateFiscalYearFolder);
        }

        private FiscalYear CreateFirstFiscalYear(IBureauDbContext dataContext, Person client, DateTime endDate,
            bool saveChangesAndCreateFiscalYearFolder)
        {
            DateTime currentPeriodStartDate;
            DateTime currentPeriodEndDate;

            // The parameter is any date in the wanted year. With StartMonth 7, a date in August is
            // on or after 1 July of its own calendar year, so the year runs from that 1 July to 30
            // June of the next. A date in March falls before it, so the year starts on 1 July of
            // the previous calendar year.
            if (endDate >= new DateTime(endDate.Year, client.FiscalYearType.StartMonth, 1))
            {
                currentPeriodStartDate = new DateTime(endDate.Year, client.FiscalYearType.StartMonth, 1);

                var endDateBeforeLeapDayFix = currentPeriodStartDate.AddYears(1);
                currentPeriodEndDate = LeapYearFixForEndDate(endDateBeforeLeapDayFix.AddDays(-1));
            }
            else
            {
                currentPeriodStartDate = new DateTime(endDate.Year, client.FiscalYearType.StartMonth, 1);
                currentPeriodStartDate = currentPeriodStartDate.AddYears(-1);

                currentPeriodEndDate =
                    LeapYearFixForEndDate(currentPeriodStartDate.AddYears(1).AddDays(-1));
            }

            var newFiscalYear = CreateFiscalYearObject(client, currentPeriodStartDate, currentPeriodEndDate);

            SaveChangesAndCreateYearFolder(dataContext, client, newFiscalYear, saveChangesAndCreateFiscalYearFolder);
            return newFiscalYear;
        }

        private FiscalYear CreatePreviousFiscalYears(IBureauDbContext dataContext, Person client,
            DateTime dateInFiscalYearToCreate, DateTime previousPeriodStartDate,
            DateTime previousperiodEndDate, bool saveChangesAndCreateFiscalYearFolder)
        {
            FiscalYear resultingFiscalYear = null;

            // Steps back one year from the earliest existing year. The first new year is created
            // before the loop, so at least one year is added even when the date lies in it.
            var startDate = previousPeriodStartDate.AddYears(-1);
            var endDate = LeapYearFixForEndDate(previousperiodEndDate.AddYears(-1));

            var newFiscalYear = CreateFiscalYearObject(client, startDate, endDate);
            SaveChangesAndCreateYearFolder(dataContext, client, newFiscalYear, saveChangesAndCreateFiscalYearFolder);
            resultingFiscalYear = newFiscalYear;

            // Each pass adds the year before, until a created year starts on or before the date;
            // that year is returned and the ones in between are created along the way. For
            // example, a date two years before the earliest start creates two years.
            while (resultingFiscalYear.StartDate > dateInFiscalYearToCreate)
            {
                startDate = startDate.AddYears(-1);
                endDate = LeapYearFixForEndDate(endDate.AddYears(-1));

                var createdFiscalYear = CreateFiscalYearObject(client, startDate, endDate);
                SaveChangesAndCreateYearFolder(dataContext, client, createdFiscalYear,
                    saveChangesAndCreateFiscalYearFolder);
                resultingFiscalYear = createdFiscalYear;
            }

            return resultingFiscalYear;
        }

        private FiscalYear CreateFutureFiscalYears(IBureauDbContext dataContext, Person client,
            DateTime dateInFiscalYearToCreate, DateTime previousPeriodStartDate,
            DateTime previousPeriodEndDate, bool saveChangesAndCreateFiscalYearFolder)
        {
            FiscalYear resultingFiscalYear = null;

            // Mirrors CreatePreviousFiscalYears, stepping forward from the latest existing year.
            var startDate = previousPeriodStartDate.AddYears(1);
            var endDate = LeapYearFixForEndDate(previousPeriodEndDate.AddYears(1));

            var newFiscalYear = CreateFiscalYearObject(client, startDate, endDate);
            SaveChangesAndCreateYearFolder(dataContext, client, newFiscalYear, saveChangesAndCreateFiscalYearFolder);
            resultingFiscalYear = newFiscalYear;

            // The end is compared with the date part, so a date with a time of day on a year's
            // last day stops the loop there instead of creating one more year.
            while (resultingFiscalYear.EndDate < dateInFiscalYearToCreate.Date)
            {
                startDate = startDate.AddYears(1);
                endDate = LeapYearFixForEndDate(endDate.AddYears(1));

                var createdFiscalYear = CreateFiscalYearObject(client, startDate, endDate);
                SaveChangesAndCreateYearFolder(dataContext, client, createdFiscalYear,
                    saveChangesAndCreateFiscalYearFolder);
                resultingFiscalYear = createdFiscalYear;
            }

            return resultingFiscalYear;
        }

        private static DateTime LeapYearFixForEndDate(DateTime endDate)
        {
            //AN-136 JIRA issue
            //This is added because AddYears(1) on a leapday gets me the day before

            if (DateTime.IsLeapYear(endDate.Year))
            {    
                // Stepping forward with AddYears turns an end of 28 February in a common year into
                // 28 February of a leap year; moving it to the 29th keeps the year ending on the
                // last day of February. Stepping backward needs nothing, because AddYears already
                // turns the 29th into the 28th.
                if (endDate.Month == 2 && endDate.Day == 28)
                {
                    endDate = endDate.AddDays(1);
                }
            }
            return endDate;
        }

        private void SaveChangesAndCreateYearFolder(IBureauDbContext dataContext, Person client,
            FiscalYear newFiscalYear, bool saveChangesAndCreateFiscalYearFolder)
        {
            if (saveChangesAndCreateFiscalYearFolder)
            {
                // The year is added to the client before the tax period is recalculated, and the
                // context is saved once per year, so each year is stored before its folder is
                // created.
                client.FiscalYears.Add(newFiscalYear);
                setTaxPeriodTask.Do(client);
                dataContext.SaveChanges();
                var documentNode = new DocumentNode();
                documentFolderFacade.GetFiscalYearFolderPathWithCheck(client.Id.ToString(), newFiscalYear,
                    out documentNode, false, true);
            }
        }

        private FiscalYear CreateFiscalYearObject(Person client, DateTime startDate, DateTime endDate)
        {
            // Only builds the entity and sets its client key, dates and FiscalYearType; adding it
            // to the client and saving are left to SaveChangesAndCreateYearFolder.
            var newFiscalYear = entityFactory.Create<FiscalYear>();
            newFiscalYear.ClientFk = client.Id;
            newFiscalYear.StartDate = startDate;
            newFiscalYear.FiscalYearType = client.FiscalYearType;
            newFiscalYear.EndDate = endDate;

            return newFiscalYear;
        }
    }
}
