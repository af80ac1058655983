using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Entities;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Services.Documents.Impl
{
    public class GetFiscalYearByStartEndDateCreateIfNotExistsTask : IGetFiscalYearByStartEndDateCreateIfNotExistsTask
    {
        readonly IUnityContainer container;
        readonly IDocumentFolderFacade documentFolderFacade;

        public GetFiscalYearByStartEndDateCreateIfNotExistsTask(IUnityContainer container)
        {
            this.container = container;
            documentFolderFacade = UnityForData.Mgr.Resolve<IDocumentFolderFacade>();
        }

        /// <summary>
        /// Metoden forsöker hämta det efterfrågade räkenskapsåret.
        /// Om det inte finns, skapa räkenskapsåret.
        /// </summary>
        public FiscalYear Do(IBureauDbContext dbContext, Person client, DateTime? startDate, DateTime? endDate, bool isFileImport, IEnumerable<FiscalYearType> fiscalYearTypes, out List<IntegrationCheckingResultEntity> guids)
        {
            guids = new List<IntegrationCheckingResultEntity>();

            // Both dates are dereferenced with .Value here, so a null start or end date throws
            // InvalidOperationException before any lookup is done.
            var numberOfMonths = OperationPeriodType.NumberOfMonths(startDate.Value, endDate.Value);

            // A period shorter than six months is resolved only by its end date, and only when
            // some existing fiscal year starts before that end date. Otherwise it goes through the
            // normal covering and extension logic below.
            if (numberOfMonths < 6 && client.FiscalYears.Any(x => x.StartDate < endDate.Value))
            {
                // Hämta räkenskapsår för slutdatumet, i det här fallet behöver vi bara det.
                var fiscalYearEndDate = container.Resolve<IGetFiscalYearAndCreateIfNotExistsTask>().Do(dbContext, client, endDate.Value, true);
                return fiscalYearEndDate;
            }

            // A fiscal year matches only if it covers the whole requested period. A period that
            // overlaps an existing year without fitting inside it falls through to the extension
            // branches.
            FiscalYear currentFiscalYear = client.FiscalYears.FirstOrDefault(x => x.StartDate <= startDate && x.EndDate >= endDate);

            //Om räkenskapsåret finns, returnera detta
            if (currentFiscalYear != null)
            {
                return currentFiscalYear;
            }

            // With no fiscal years at all, the requested period itself becomes the first fiscal
            // year, with whatever length it has.
            if (!client.FiscalYears.Any())
            {
                // Create a fiscal year
                FiscalYear newFiscalYear = null;
                // Temporary default that will be updated, only because Entity Data Model exist in DB
                FiscalYearType fiscalYearType = fiscalYearTypes.First(x => x.EndMonth == endDate.Value.Month);
                if (container.Resolve<IFiscalYearDbFacade>().AddFiscalYear(dbContext, client, fiscalYearType, startDate.Value, endDate.Value, out newFiscalYear, out guids))
                {
                    // Det här borde ha gjorts i DoneCreateClientTask men 
                    // på grund av att den metoden Do inte skickar med dbContext så måste skapa ärendet här ute.
                    SaveChangesAndCreateYearFolder(dbContext, client, newFiscalYear, true, isFileImport);
                    currentFiscalYear = newFiscalYear;
                }
                else
                {
                    // Kunde inte skapa räkenskapsår
                    throw new Exception(string.Format(ResourceBureauData.Could_Not_Create_Fiscal_Year_From_To, startDate.Value, endDate.Value));
                }
            }
            else
            {
                // Hämta först och sist fiscal year
                var firstFiscalYear = client.FiscalYears.OrderBy(cv => cv.StartDate).First();
                // Both ends are ordered by start date, so the last year is the one that starts
                // latest.
                var lastFiscalYear = client.FiscalYears.OrderBy(cv => cv.StartDate).Last();

                // Only periods entirely before the first year or entirely after the last year are
                // extended. A period that falls between existing years, or straddles a boundary,
                // reaches the throw below.
                if (startDate < firstFiscalYear.StartDate)
                {
                    // Create fiscal years down to start date
                    return CreatePreviousFiscalYears(dbContext, client, firstFiscalYear, startDate, endDate, isFileImport, fiscalYearTypes,out guids);
                }
                else if (startDate > lastFiscalYear.EndDate)
                {
                    // Create fiscal years up to start date
                    return CreateFutureFiscalYears(dbContext, client, lastFiscalYear, startDate, endDate, isFileImport, fiscalYearTypes,out guids);
                }

                // Undefined behaviour 
                throw new Exception("GetFiscalYearAndCreateIfNotExistsTask: Exception when creating fiscal years");
            }

            // Every path in the block above either returns or throws, so this is reached only
            // after the client's first fiscal year has been created, and currentFiscalYear holds
            // that new fiscal year here.
            return currentFiscalYear;
        }

        FiscalYear CreateFutureFiscalYears(IBureauDbContext dbContext, Person client, FiscalYear fiscalYearToCheck, DateTime? startDateOfPeriodToCreate, DateTime? endDateOfPeriodToCreate, bool isFileImport, IEnumerable<FiscalYearType> fiscalYearTypes, out List<IntegrationCheckingResultEntity> guids)
        {
            guids = new List<IntegrationCheckingResultEntity>();

            // Visa hur många månader vi ska skapa räkenskapsår för
            var numberOfMonths = OperationPeriodType.NumberOfMonths(fiscalYearToCheck.EndDate.AddDays(1), startDateOfPeriodToCreate.Value.AddDays(-1));
            // The gap between the day after the last year ends and the day before the requested
            // start is filled one fiscal year per pass. A gap of 6 to 18 months becomes a single
            // year, and a longer gap takes 12 months and repeats.
            while (numberOfMonths >= 6)
            {
                var numberOfMonthsToUseInFiscalYear = 12;

                if (numberOfMonths >= 6 &&
                        numberOfMonths <= 18)
                {
                    // Vi ska skapa räkenskapsåret som börjar på slutdatumet av förra räkenskapsåret och slutar när räkenskapsperioden med hjälp av antalet månader som är kvar
                    // Om bokföringen börjar till exempel 2015-10-09 och slutar 2015-09-09 och det redan finns ett räkenskapsår som börjar 2014-10-10 och slutar 2015-10-09 då vill vi alltså 
                    // skapa ett räkenskapsår som startdatum 2015-10-10 och slutdatum 2015-10-09. 
                    numberOfMonthsToUseInFiscalYear = numberOfMonths;
                }

                var startDateToCreate = fiscalYearToCheck.EndDate.AddDays(1);
                // The end date is computed from the previous end date rather than from the new
                // start, so a month-end chain stays on month ends. Example: a previous end of
                // 2015-09-30 plus 12 months gives 2016-09-30.
                var endDateToCreate = AddMonths(fiscalYearToCheck.EndDate, numberOfMonthsToUseInFiscalYear);

                FiscalYearType fiscalYearType = fiscalYearTypes.First(x => x.EndMonth == endDateToCreate.Month);

                var newFiscalYear = (FiscalYear)null;
                var isCreated = container.Resolve<IFiscalYearDbFacade>().AddFiscalYear(dbContext, client, fiscalYearType, startDateToCreate, endDateToCreate, out newFiscalYear,out guids);
                // The new year becomes the anchor for the next pass before the failure check,
                // because the gap is recomputed from its end date.
                fiscalYearToCheck = newFiscalYear;
                if (!isCreated)
                {
                    throw new Exception(string.Format(ResourceBureauData.Could_Not_Create_Fiscal_Year_From_To_To_Create_Fiscal_Year, startDateToCreate, endDateToCreate, startDateOfPeriodToCreate.Value, endDateOfPeriodToCreate.Value));
                }

                numberOfMonths = OperationPeriodType.NumberOfMonths(fiscalYearToCheck.EndDate.AddDays(1), startDateOfPeriodToCreate.Value.AddDays(-1));

                // Det här borde ha gjorts i DoneCreateClientTask men 
                // på grund av att den metoden Do inte skickar med dbContext så måste skapa ärendet här ute.
                SaveChangesAndCreateYearFolder(dbContext, client, newFiscalYear, true, isFileImport);
            }

            // Skapa nu räkenskapsåret
            if (numberOfMonths == 0)
            {
                FiscalYear newFiscalYear = null;
                FiscalYearType fiscalYearType = fiscalYearTypes.First(x => x.EndMonth == endDateOfPeriodToCreate.Value.Month);

                if (container.Resolve<IFiscalYearDbFacade>().AddFiscalYear(dbContext, client, fiscalYearType, startDateOfPeriodToCreate.Value, endDateOfPeriodToCreate.Value, out newFiscalYear, out guids))
                {
                    // Det här borde ha gjorts i DoneCreateClientTask men 
                    // på grund av att den metoden Do inte skickar med dbContext så måste skapa ärendet här ute.
                    SaveChangesAndCreateYearFolder(dbContext, client, newFiscalYear, true, isFileImport);

                    return newFiscalYear;
                }
            }
            else if (numberOfMonths < 6)
            {
                // Detta betyder att om användaren anger datumet 2015-09-20 och 2016-10-01 kommer det att skapas ett räkenskapsår som startar 2014-09-21 och slutar 2015-09-20.
                // Om antalet månader för dagen blir mindre än tre kastar vi detta undantag som användaren får se. 
                throw new Exception(string.Format(ResourceBureauData.Could_Not_Create_Fiscal_Year_From_To_Too_Few_Months, startDateOfPeriodToCreate.Value, endDateOfPeriodToCreate.Value, numberOfMonths));
            }

            // Om inte tidigare metod returnerat, skicka null
            return null;
        }

        FiscalYear CreatePreviousFiscalYears(IBureauDbContext dbContext, Person client, FiscalYear fiscalYearToCheck, DateTime? startDateOfPeriodToCreate, DateTime? endDateOfPeriodToCreate, bool isFileImport, IEnumerable<FiscalYearType> fiscalYearTypes, out List<IntegrationCheckingResultEntity> guids)
        {
            guids = new List<IntegrationCheckingResultEntity>();

            // Visa hur många månader vi ska skapa räkenskapsår för
            var numberOfMonths = OperationPeriodType.NumberOfMonths(endDateOfPeriodToCreate.Value.AddDays(1), fiscalYearToCheck.StartDate.AddDays(-1));
            // This mirrors the future case working backwards. Each new year ends the day before
            // the current earliest year starts and reaches back up to 18 months, or 12 months when
            // the gap is longer.
            while (numberOfMonths >= 6)
            {
                var numberOfMonthsToUseInFiscalYear = 12;

                if (numberOfMonths >= 6 &&
                        numberOfMonths <= 18)
                {
                    numberOfMonthsToUseInFiscalYear = numberOfMonths;
                }

                // The start is moved back from the existing start date, so with a month-start
                // anchor such as 2015-01-01 and 12 months the new year runs from 2014-01-01 to
                // 2014-12-31.
                var startDateToCreate = AddMonths(fiscalYearToCheck.StartDate, -numberOfMonthsToUseInFiscalYear);
                var endDateToCreate = fiscalYearToCheck.StartDate.AddDays(-1);

                FiscalYearType fiscalYearType = fiscalYearTypes.First(x => x.EndMonth == endDateToCreate.Month);

                var newFiscalYear = (FiscalYear)null;
                var isCreated = container.Resolve<IFiscalYearDbFacade>().AddFiscalYear(dbContext, client, fiscalYearType, startDateToCreate, endDateToCreate, out newFiscalYear,out guids);
                fiscalYearToCheck = newFiscalYear;
                if (!isCreated)
                {
                    throw new Exception(string.Format(ResourceBureauData.Could_Not_Create_Fiscal_Year_From_To_To_Create_Fiscal_Year, startDateToCreate, endDateToCreate, startDateOfPeriodToCreate.Value, endDateOfPeriodToCreate.Value));
                }

                numberOfMonths = OperationPeriodType.NumberOfMonths(endDateOfPeriodToCreate.Value.AddDays(1), fiscalYearToCheck.StartDate.AddDays(-1));

                // Det här borde ha gjorts i DoneCreateClientTask men 
                // på grund av att den metoden Do inte skickar med dbContext så måste skapa ärendet här ute.
                SaveChangesAndCreateYearFolder(dbContext, client, newFiscalYear, false, isFileImport);
            }

            // Skapa nu räkenskapsåret
            if (numberOfMonths == 0)
            {
                FiscalYear newFiscalYear = null;
                FiscalYearType fiscalYearType = fiscalYearTypes.First(x => x.EndMonth == endDateOfPeriodToCreate.Value.Month);

                if (container.Resolve<IFiscalYearDbFacade>().AddFiscalYear(dbContext, client, fiscalYearType, startDateOfPeriodToCreate.Value, endDateOfPeriodToCreate.Value, out newFiscalYear, out guids))
                {
                    // Det här borde ha gjorts i DoneCreateClientTask men 
                    // på grund av att den metoden Do inte skickar med dbContext så måste skapa ärendet här ute.
                    SaveChangesAndCreateYearFolder(dbContext, client, newFiscalYear, false, isFileImport);

                    return newFiscalYear;
                }
            }
            else if (numberOfMonths < 6)
            {
                // Detta betyder att om användaren anger datumet 2015-09-20 och 2016-10-01 kommer det att skapas ett räkenskapsår som startar 2014-09-21 och slutar 2015-09-20.
                // Om antalet månader för dagen blir mindre än tre kastar vi detta undantag som användaren får se. 
                throw new Exception(string.Format(ResourceBureauData.Could_Not_Create_Fiscal_Year_From_To_Too_Few_Months, startDateOfPeriodToCreate.Value, endDateOfPeriodToCreate.Value, numberOfMonths));
            }

            // Om inte tidigare metod returnerat, skicka null
            return null;
        }

        void SaveChangesAndCreateYearFolder(IBureauDbContext dataContext, Person client, FiscalYear newFiscalYear, bool canChangeClientFiscalYearType, bool isFileImport)
        {
            dataContext.SaveChanges();

            // Skapa katalogen för året
            DocumentNode yearFolder = new DocumentNode();
            // The client id is passed as a string, and the folder is created only after
            // SaveChanges has run, when the new year is already saved.
            documentFolderFacade.GetFiscalYearFolderPathWithCheck(client.Id.ToString(),newFiscalYear, out yearFolder, false, true);
            // The client's type changes only when both flags are set, which means future or first
            // years during a file import.
            if (canChangeClientFiscalYearType)
            {
                if (isFileImport)
                {
                    UpdateClientFiscalYearType(dataContext, newFiscalYear, client);
                }
            }
        }

        public static DateTime AddMonths(DateTime date, int monthsToAdd)
        {
            // A date on the last day of its month is shifted forward one day, moved by whole
            // months, then shifted back one day, so the result also lands on a month end. Example:
            // 2016-02-29 plus one month gives 2016-03-01, then 2016-04-01, then 2016-03-31, not
            // the 2016-03-29 that plain AddMonths gives.
            if (date.Day != DateTime.DaysInMonth(date.Year, date.Month))
            {
                // Om inte datum är sista datumet i månaden så kommer AddMonths att hålla rätt på detta
                return date.AddMonths(monthsToAdd);
            }
            else
            {
                // DateTime.AddMonths(1) på 2016-02-29 blir 2016-03-29.
                // DateTime.AddMonths(-1) på 2016-03-31 blir 2016-02-29.
                // DateTime.AddDays(-1) på 2016-03-01 blir 2016-02-29.
                // Därför vill vi först lägga till en dag på startdatumet och sen dra ifrån månaderna och återigen ta bort en dag.
                // Vi antar att detta fungerar både med och utan skottår och detta vill vi troligen redan göra i CYVEVIA.net.
                return date.AddDays(1).AddMonths(monthsToAdd).AddDays(-1);
            }
        }

        void UpdateClientFiscalYearType(IBureauDbContext dataContext, FiscalYear newFiscalYear, Person client)
        {
            try
            {
                FiscalYear currentFiscalYear = GetLatestClientFiscalYear(dataContext, client.Id);
                // The type is updated only when the new year has the latest end date among the
                // client's saved years. If the client had no saved years, currentFiscalYear would
                // be null and this line would throw.
                if (newFiscalYear.Id == currentFiscalYear.Id)
                {
                    // The end month maps to the type that ends in that month, for example 6 gives
                    // JulJun. A null or out-of-range month falls back to JanDec.
                    client.FiscalYearTypeFk = (int)GetFiscalYearTypeByEndMonth(newFiscalYear.EndDate.Month);
                    dataContext.SaveChanges();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        FiscalYear GetLatestClientFiscalYear(IBureauDbContext dataContext, int clientId)
        {
            FiscalYear latestFiscalYear = null;
            // This reads from the database set rather than from client.FiscalYears, so it sees
            // only saved years. The caller has already saved the new year.
            IOrderedQueryable<FiscalYear> fiscalYearsForClient = dataContext.FiscalYears.Where(x => x.ClientFk == clientId).OrderByDescending(x => x.EndDate);
            if (fiscalYearsForClient.Any())
            {
                latestFiscalYear = fiscalYearsForClient.First();
            }
            return latestFiscalYear;
        }

        FiscalYearTypeEnum GetFiscalYearTypeByEndMonth(int? id)
        {
            switch (id ?? 0)
            {
                case 1:
                    return FiscalYearTypeEnum.FiscalYearFebJan;
                case 2:
                    return FiscalYearTypeEnum.FiscalYearMarFeb;
                case 3:
                    return FiscalYearTypeEnum.FiscalYearAprMar;
                case 4:
                    return FiscalYearTypeEnum.FiscalYearMayApr;
                case 5:
                    return FiscalYearTypeEnum.FiscalYearJunMay;
                case 6:
                    return FiscalYearTypeEnum.FiscalYearJulJun;
                case 7:
                    return FiscalYearTypeEnum.FiscalYearAugJul;
                case 8:
                    return FiscalYearTypeEnum.FiscalYearSepAug;
                case 9:
                    return FiscalYearTypeEnum.FiscalYearOctSep;
                case 10:
                    return FiscalYearTypeEnum.FiscalYearNovOct;
                case 11:
                    return FiscalYearTypeEnum.FiscalYearDecNov;
                case 12:
                    return FiscalYearTypeEnum.FiscalYearJanDec;
            }
            return FiscalYearTypeEnum.FiscalYearJanDec;
        }

        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
