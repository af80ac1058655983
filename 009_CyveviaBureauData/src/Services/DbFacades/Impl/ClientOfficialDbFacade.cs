// ReSharper disable StringLiteralTypo
#region

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.ClientOfficials;
using Cyvevia.Bureau.Data.Services.ClientOfficials.Impl;
using Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks;
using Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl;
using Cyvevia.Bureau.Data.Services.Impl;
using Microsoft.Practices.Unity;

#endregion

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// Translates between a flat per-person official record used by older callers and the
    /// client-official rows in the bureau database, where each row links an official person to a
    /// parent client through a type and an optional from/to date range. Writing runs
    /// AddClientOfficial → AddOfficialNoDbLookup → ToDbOfficials → CanAddOfficial and
    /// SetClientOfficialEndDate, which either add new rows to the client's Officials collection or
    /// fold them into existing rows by moving those rows' dates. Reading runs FromDbOfficials →
    /// GetExistingOfficials → GetFirstOfficial, which collapse rows back into flags, counts and
    /// dates. Dependencies are resolved lazily from the injected Unity container and cached in
    /// fields, and the official-type table is cached for the life of the instance. Unset values in
    /// the old record are the sentinels 0, empty string and DateTime.MinValue rather than null, and
    /// several branches pick Danish or Swedish types from the thread culture.
    /// </summary>
    public class ClientOfficialDbFacade : IClientOfficialDbFacade
    {
        /// <summary>
        /// Role id that marks an old-style owner in CompanyRoleTypeId. For owner-type clients only
        /// this role links the person through ParentClientFk, and no official rows are created.
        /// GetOldOwnerTypeId exposes the value.
        /// </summary>
        private const int cRoleTypeOwner = -8;
        /// <summary>
        /// Never assigned, so it holds 0. Together with the two fields below it forms the "unset"
        /// sentinels that SetUpClientOfficialNullValues writes into empty records, ToDbOfficials
        /// tests for ids and IsBureauClientOfficialNullDate tests for dates.
        /// </summary>
        private readonly int nullValueOfInt;
        private readonly string nullValueOfString = string.Empty;
        private readonly DateTime nullValueOfDateTime = DateTime.MinValue;
        private IExternalGuidService externalGuidService;
        private INullableInterpreter nullableInterpreter;
        private IEntityFactory entityFactory;
        private IGetOfficialElectionStatusTask getOfficialElectionStatusTask;

        private IFiscalYearDbFacade fiscalYearDbFacade;
        private IPersonDbFacade personDbFacade;
        /// <summary>
        /// Cached copy of the whole official-type table, filled on the first read of OfficialTypes
        /// and reused afterwards.
        /// </summary>
        private List<OfficialType> officialTypes;
        private IClientDbFacade clientDbFacade;

        /// <summary>
        /// Only stores the container. Each dependency below is resolved on first use, so
        /// construction touches neither the container's registrations nor the database.
        /// </summary>
        public ClientOfficialDbFacade(IUnityContainer container)
        {
            Container = container;
        }

        private IUnityContainer Container { get; set; }

        /// <summary>
        /// Resolved on first access and kept in the backing field; the properties that follow use
        /// the same pattern.
        /// </summary>
        private IExternalGuidService ExternalGuidService
        {
            get
            {
                return externalGuidService ?? (externalGuidService = Container.Resolve<IExternalGuidService>());
            }
        }

        private INullableInterpreter NullableInterpreter
        {
            get
            {
                return nullableInterpreter ?? (nullableInterpreter = Container.Resolve<INullableInterpreter>());
            }
        }

        private IEntityFactory EntityFactory
        {
            get
            {
                return entityFactory ?? (entityFactory = Container.Resolve<IEntityFactory>());
            }
        }

        private IGetOfficialElectionStatusTask GetOfficialElectionStatusTask
        {
            get
            {
                return getOfficialElectionStatusTask ?? (getOfficialElectionStatusTask = Container.Resolve<IGetOfficialElectionStatusTask>());
            }
        }

        private IFiscalYearDbFacade FiscalYearDbFacade
        {
            get
            {
                return fiscalYearDbFacade ?? (fiscalYearDbFacade = Container.Resolve<IFiscalYearDbFacade>());
            }
        }

        private IPersonDbFacade PersonDbFacade
        {
            get
            {
                return personDbFacade ?? (personDbFacade = Container.Resolve<IPersonDbFacade>());
            }
        }

        /// <summary>
        /// Loads the table through a context that is disposed straight away. The list is never
        /// refreshed, so changes to the table after the first read are not seen by this instance.
        /// </summary>
        private List<OfficialType> OfficialTypes
        {
            get
            {
                if (officialTypes == null)
                {
                    using (var context = Container.Resolve<IBureauDbContext>())
                    {
                        officialTypes = context.OfficialTypes.ToList();
                    }
                }

                return officialTypes;
            }
        }

        /// <summary>
        /// Unlike the other dependencies, this one is resolved from UnityForData.Mgr rather than
        /// from the injected container.
        /// </summary>
        public IClientDbFacade ClientDbFacade
        {
            get
            {
                return clientDbFacade ?? (clientDbFacade = UnityForData.Mgr.Resolve<IClientDbFacade>());
            }
        }

        /// <summary>
        /// Public entry for adding an official. It turns both GUIDs into person ids, loads both
        /// people in one context, lets AddOfficialNoDbLookup attach any new rows to the client,
        /// then saves. It returns true when it completes. A lookup failure throws
        /// FailedToFindParentOfficialException on the client side and FailedToFindOfficialException
        /// on the official side.
        /// </summary>
        public bool AddClientOfficial(string clientGuid, bool returnNullDateOnNonAuditor,
            IOldStyleClientOfficial oldStyleClientOfficial, DateTime? startDate, DateTime? endDate, DateTime? fallbackStartDateForNonNullDate)
        {
            var clientId = ExternalGuidService.FindFk(ExternalGuidTypeEnum.Person, clientGuid);
            if (!clientId.HasValue)
            {
                var exceptionMessage = string.Format(Properties.ResourceBureauData.Client_That_Shall_Have_Functionary_Could_Not_Be_Found_With_Key, clientGuid);
                throw new FailedToFindParentOfficialException(exceptionMessage);
            }

            var officialId = ExternalGuidService.FindFk(ExternalGuidTypeEnum.Person, oldStyleClientOfficial.PersonGuid);
            if (!officialId.HasValue)
            {
                var exceptionMessage =
                    string.Format(Properties.ResourceBureauData.Functionary_With_Key_Could_Not_Be_Found,
                        oldStyleClientOfficial.PersonGuid);
                throw new FailedToFindOfficialException(exceptionMessage);
            }

            // performance
            using (var contextTmp = Container.Resolve<IBureauDbContext>())
            {
                // The client and the official person are loaded through contextTmp. This way the
                // rows added to client.Officials and the flags set on the person are tracked by
                // the context saved below.
                var clientPerson = ClientDbFacade.GetActiveClientById(contextTmp, clientId.Value);
                if (clientPerson == null)
                {
                    var exceptionMessage =
                        string.Format(
                            Properties.ResourceBureauData.Client_That_Shall_Have_Functionary_With_Id_Not_Found,
                            clientId);
                    throw new FailedToFindParentOfficialException(exceptionMessage);
                }

                var officialPerson = PersonDbFacade.GetPersonById(contextTmp, officialId.Value);
                if (officialPerson == null)
                {
                    var exceptionMessage =
                       string.Format(Properties.ResourceBureauData.Functionary_With_Key_Could_Not_Be_Found, officialId);
                    throw new FailedToFindOfficialException(exceptionMessage);
                }
                AddOfficialNoDbLookup(clientId, oldStyleClientOfficial, officialId, clientPerson, officialPerson, returnNullDateOnNonAuditor, startDate, endDate, fallbackStartDateForNonNullDate);
                // Nothing is written before this point, so if AddOfficialNoDbLookup throws, the
                // context is disposed without saving.
                contextTmp.SaveChanges();
            }

            return true;
        }

        /// <summary>
        /// Applies an old-style record to entities that are already loaded, without querying the
        /// database itself; the caller owns saving. personId must have a value unless the client is
        /// an owner-type client, because personId.Value is read after the owner branch. Changes
        /// land on person and on client.Officials, and CanAddOfficial may also rewrite dates of
        /// existing rows.
        /// </summary>
        public void AddOfficialNoDbLookup(int? clientId, IOldStyleClientOfficial oldStyleClientOfficial, int? personId, Person client, Person person, bool returnNullDateOnNonAuditor, DateTime? startDate, DateTime? endDate, DateTime? fallbackStartDateForNonNullDate)
        {
            // set status Functionary/Official
            person.IsOfficial = true;
            person.IsActiveOfficial = true;

            // Persontype: Owner => Handle OLD STYLE OWNERS
            if (client.PersonTypeFk == (int)PersonTypeEnum.Ejerforhold)
            {
                // For owner-type clients no official rows are built. The owner role id sets the
                // parent link; any other role leaves only the official flags set above.
                if (oldStyleClientOfficial.CompanyRoleTypeId == cRoleTypeOwner)
                {
                    // Old style Owners
                    person.ParentClientFk = clientId;
                }
                return;
            }

            // Auditors take their dates from the record. Non-auditors keep the dates passed in, or
            // get null dates when returnNullDateOnNonAuditor is set. FixDBDateTime then turns any
            // date on or before the 1900 cutoff into null.
            GetOfficialFromAndToDate(oldStyleClientOfficial, returnNullDateOnNonAuditor, ref startDate, ref endDate);
            // Fix a bug in the nj client, where null dates are set to a very old date
            if (startDate.HasValue)
            {
                startDate = FixDBDateTime(startDate.Value);
            }

            if (endDate.HasValue)
            {
                endDate = FixDBDateTime(endDate.Value);
            }

            person.AuditorTypeFk = (int)BureauConvert.ToAuditorType(oldStyleClientOfficial.AuditorTypeId);

            // Produces one row per role flagged in the record, all sharing the same dates and
            // election status.
            var officials = ToDbOfficials(oldStyleClientOfficial, personId.Value, startDate, endDate);

            foreach (var official in officials)
            {
                // if FromDate is null (old bureau DB), set FromDate to client.FirstActiveFiscalYear.StartDate.

                var officialTypeAsEnum = (OfficialTypeEnum)Enum.ToObject(typeof(OfficialTypeEnum), official.OfficialTypeFk);
                // The task decides for each type whether a row may carry dates. Its result drives
                // both the start-date fallback and the date clearing below.
                var officialTypeCanHaveNonNullStartDate =
                    Container.Resolve<IOfficialTypeCanHaveNonNullStartDateTask>().Do(officialTypeAsEnum);

                // Fallback order when no start date came in: first the caller's
                // fallbackStartDateForNonNullDate, then the earliest StartDate over the client's
                // fiscal years. With neither, FromDate keeps what CreateOfficial set. For example,
                // fiscal years starting on the 1st of two consecutive years give the earlier
                // start.
                if (!startDate.HasValue)
                {
                    if (officialTypeCanHaveNonNullStartDate)
                    {
                        if (fallbackStartDateForNonNullDate.HasValue)
                        {
                            official.FromDate = fallbackStartDateForNonNullDate.Value;
                        }
                        else
                        {
                            if (client.FiscalYears.Any())
                            {
                                var clientMinFromDate = client.FiscalYears.Min(x => x.StartDate);
                                official.FromDate = clientMinFromDate;
                            }
                        }
                    }
                }

                // For types that cannot carry dates, this overrides anything set above, so such
                // rows are always dateless.
                if (!officialTypeCanHaveNonNullStartDate)
                {
                    official.FromDate = null;
                    official.ToDate = null;
                }

                var canAddOfficial = true;

                // A person whose Ssn starts with the missing-SSN prefix cannot be matched by
                // number, so duplicates are found by full name instead. An open-ended row of the
                // same type, already held by a missing-SSN person with the same name, blocks the
                // new row.
                if (person.Ssn != null && person.Ssn.StartsWith(SystemManager.MissingSsnName))
                {
                    if (client.Officials.Any())
                    {
                        var officialFullName = person.ClientFullNameNoClientNumber;
                        var clientOfficials = client.Officials.Where(
                            x =>
                                x.ToDate == null && x.Official != null && x.Official.Ssn != null &&
                                x.OfficialTypeFk == official.OfficialTypeFk &&
                                x.Official.Ssn.StartsWith(SystemManager.MissingSsnName) &&
                                x.Official.ClientFullNameNoClientNumber == officialFullName);
                        if (clientOfficials.Any())
                        {
                            canAddOfficial = false;
                        }
                    }
                }

                // The merge rules in CanAddOfficial run only when the name check passed. When they
                // return false, the new row is dropped because its data has gone into an existing
                // row or is ignored.
                if (canAddOfficial)
                {
                    canAddOfficial = CanAddOfficial(client, endDate, official, officialTypeCanHaveNonNullStartDate);
                }

                if (canAddOfficial)
                { 
                    client.Officials.Add(official);
                }
            }
        }

        /// <summary>
        /// Removes dated rows that link the official to the client within the given window. For
        /// owner-type clients it instead clears the owner's parent link. Missing GUID mappings or
        /// missing entities throw a plain Exception. Returns true once the save succeeds.
        /// </summary>
        public bool DeleteClientOfficial(string clientGuid, IOldStyleClientOfficial oldStyleClientOfficial, DateTime? startDate, DateTime? endDate)
        {
            var clientId = ExternalGuidService.FindFk(ExternalGuidTypeEnum.Person, clientGuid);
            var officialId = ExternalGuidService.FindFk(ExternalGuidTypeEnum.Person, oldStyleClientOfficial.PersonGuid);

            if (!clientId.HasValue || !officialId.HasValue)
            {
                throw new Exception("DeleteClientOfficial: Client id or Person id is null");
            }

            using (var context = Container.Resolve<IBureauDbContext>())
            {
                // Only PersonTypeFk of this client is read below; the rows to remove come from the
                // local context.
                var client = ClientDbFacade.GetActiveClientById(clientId.Value);
                var official = PersonDbFacade.GetPersonById(context, officialId.Value);

                if (client == null || official == null)
                {
                    throw new Exception("DeleteClientOfficial: Client or Person is null");
                }

                if (client.PersonTypeFk == (int)PersonTypeEnum.Ejerforhold)
                {
                    if (oldStyleClientOfficial.CompanyRoleTypeId == cRoleTypeOwner)
                    {
                        official.ParentClientFk = null;
                    }
                }
                else
                {
                    // returnNullDateOnNonAuditor is false here, so for non-auditors the caller's
                    // dates bound the search unchanged.
                    GetOfficialFromAndToDate(oldStyleClientOfficial, false, ref startDate, ref endDate);

                    // Fix a bug in the Bureau client, where null dates are set to a very old date
                    if (startDate.HasValue)
                    {
                        startDate = FixDBDateTime(startDate.Value);
                    }

                    if (endDate.HasValue)
                    {
                        endDate = FixDBDateTime(endDate.Value);
                    }

                    // Only rows with a ToDate are removed; open-ended rows inside the window
                    // survive. With both dates null, GetExistingOfficials matches every row
                    // between the two people.
                    var existingOfficials = GetExistingOfficials(context, officialId.Value, startDate, endDate, clientId.Value);
                    foreach (var clientOfficial in existingOfficials.Where(x => x.ToDate.HasValue))
                    {
                        context.ClientOfficials.Remove(clientOfficial);
                    }
                }

                // Saves for both branches; in the owner branch this persists the cleared
                // ParentClientFk.
                context.SaveChanges();
                return true;
            }
        }

        /// <summary>
        /// Builds one old-style record from the rows that link personGuid's person to
        /// parentOfficialId within the window, including reversed rows when both type-id lists are
        /// given. Each flag comes from GetFirstOfficial over a fixed type list. Values that are not
        /// found keep the sentinels from GetEmptyOldStyleOfficial.
        /// </summary>
        public IOldStyleClientOfficial FromDbOfficials(IBureauDbContext dbContext, string personGuid, int officialPersonId, DateTime? startDate, DateTime? endDate, int parentOfficialId, IEnumerable<int> upwardOfficialTypeIds, IEnumerable<int> equalOfficialTypeIds)
        {
            var oldStyleOfficial = GetEmptyOldStyleOfficial(personGuid);

            var officials = GetExistingOfficials(dbContext, officialPersonId, startDate, endDate, parentOfficialId, upwardOfficialTypeIds, equalOfficialTypeIds);

            // Reused as the out target of every GetFirstOfficial call. It is read only inside the
            // branch of a call that just returned true, because a false result leaves it null.
            ClientOfficial official;
            oldStyleOfficial.IsContactPerson = GetFirstOfficial(startDate, endDate, OfficialTypeConversionListContainer.IsContactPersonList, out official, officials);
            oldStyleOfficial.IsSignatureHolder = GetFirstOfficial(startDate, endDate, OfficialTypeConversionListContainer.IsSignatureHolderList, out official, officials);
            oldStyleOfficial.IsServiceablePerson = GetFirstOfficial(startDate, endDate, OfficialTypeConversionListContainer.IsServiceablePersonList, out official, officials);
            oldStyleOfficial.IsChairman = GetFirstOfficial(startDate, endDate, OfficialTypeConversionListContainer.IsChairmanList, out official, officials);
            var shareHolderExist = GetFirstOfficial(startDate, endDate, OfficialTypeConversionListContainer.ShareHolderList, out official, officials);
            if (shareHolderExist)
            {
                // Null counts on the chosen shareholder row become 0.
                oldStyleOfficial.NumberOfAStocks = NullableInterpreter.NullableIntToInt(official.NumberOfAStocks, 0);
                oldStyleOfficial.NumberOfBStocks = NullableInterpreter.NullableIntToInt(official.NumberOfBStocks, 0);
                oldStyleOfficial.Votes = NullableInterpreter.NullableIntToInt(official.Votes, 0);
            }

            var presidentExists = GetFirstOfficial(startDate, endDate, OfficialTypeConversionListContainer.PresidentTypeList, out official, officials);
            if (presidentExists)
            {
                // A president type with no old-style equivalent leaves PresidentTypeId at its
                // sentinel.
                var presidentTypeId = NJAppConvert.FromPresidentType((OfficialTypeEnum)official.OfficialTypeFk);
                if (presidentTypeId.HasValue)
                {
                    oldStyleOfficial.PresidentTypeId = presidentTypeId.Value;
                }
            }

            int? officialPersonAuditorTypeFk;
            // When the person has no AuditorTypeFk, the record gets the culture's not-auditor
            // type; any culture that is not Denmark gets the Swedish one.
            var exists = GetAuditorTypeId(dbContext, officialPersonId, out officialPersonAuditorTypeFk);
            if (exists)
            {
                oldStyleOfficial.AuditorTypeId = NJAppConvert.FromAuditorType((AuditorTypeEnum)officialPersonAuditorTypeFk.Value);
            }
            else
            {
                if (ThreadCurrentCulturesHelper.IsDenmark)
                {
                    oldStyleOfficial.AuditorTypeId = NJAppConvert.FromAuditorType(AuditorTypeEnum.DK_NotAuditor);
                }
                else
                {
                    oldStyleOfficial.AuditorTypeId = NJAppConvert.FromAuditorType(AuditorTypeEnum.SE_NotAuditor);
                }
            }

            // Only this "other role" row supplies FromDate and ToDate on the record; the flag
            // lookups above contribute no dates.
            var clientRoleExist = GetFirstOfficial(startDate, endDate, OfficialTypeConversionListContainer.OtherRoleList, out official, officials);
            if (clientRoleExist)
            {
                var clientRoleId = NJAppConvert.FromClientOfficialType((OfficialTypeEnum)official.OfficialTypeFk);
                if (clientRoleId.HasValue)
                {
                    oldStyleOfficial.CompanyRoleTypeId = clientRoleId.Value;
                }
                oldStyleOfficial.FromDate = NullableInterpreter.NullableDateToDate(official.FromDate);
                oldStyleOfficial.ToDate = NullableInterpreter.NullableDateToDate(official.ToDate);
            }

            // Every row found is listed, not only the chosen ones, with its type id and custom
            // text. Null dates become DateTime.MinValue, the same sentinel the record uses.
            var oldBureauClientOfficialRoleList = new List<IOldBureauClientOfficialRole>();
            foreach (var dbOfficial in officials)
            {
                var oldBureauClientOfficialRole = new OldBureauClientOfficialRole
                {
                    ClientOfficialTypeId = dbOfficial.OfficialTypeFk,
                    CustomTypeName = dbOfficial.CustomText,
                    FromDate = dbOfficial.FromDate ?? nullValueOfDateTime,
                    ToDate = dbOfficial.ToDate ?? nullValueOfDateTime
                };

                oldBureauClientOfficialRoleList.Add(oldBureauClientOfficialRole);
            }
            oldStyleOfficial.ClientOfficialRoleList = oldBureauClientOfficialRoleList.ToArray();

            return oldStyleOfficial;
        }

        /// <summary>
        /// Creates a fresh instance from the container with every field set to its unset sentinel.
        /// </summary>
        public IOldStyleClientOfficial GetEmptyOldStyleOfficial(string personGuid)
        {
            var oldStyleClientOfficial = Container.Resolve<IOldStyleClientOfficial>();

            SetUpClientOfficialNullValues(personGuid, oldStyleClientOfficial);

            return oldStyleClientOfficial;
        }

        public int GetOldOwnerTypeId()
        {
            return cRoleTypeOwner;
        }

        /// <summary>
        /// Returns the distinct ids of people linked to the client within the window. These are the
        /// officials under the client, plus the parents of rows where the client itself is the
        /// official and the type is in the upward or equal list. A null date on either side does
        /// not filter: a row running from the 5th to the 20th overlaps a window from the 10th to
        /// the 15th, because its FromDate is not after the end and its ToDate is not before the
        /// start.
        /// </summary>
        public List<int> GetOfficialIdsForClient(IBureauDbContext dbContext, int clientId, DateTime? startDate, DateTime? endDate, IEnumerable<int> upwardOfficialTypeIds, IEnumerable<int> equalOfficialTypeIds)
        {
            var officialIds = dbContext.ClientOfficials.Where(x =>
                x.OfficialParentFk == clientId &&
                (!x.FromDate.HasValue || !endDate.HasValue || x.FromDate <= endDate) &&
                (!x.ToDate.HasValue || !startDate.HasValue || x.ToDate >= startDate))
                .Select(x => x.OfficialFk)
                .ToList(); // Adding to List, because of ambiguous reference to .Select

            // An upward id matches a stored type equal to its negation; equal ids match the stored
            // type as is.
            var parentIds = dbContext.ClientOfficials.Where(x =>
                x.OfficialFk == clientId &&
                (upwardOfficialTypeIds.Contains(-x.OfficialTypeFk) ||
                 equalOfficialTypeIds.Contains(x.OfficialTypeFk)) &&
                (!x.FromDate.HasValue || !endDate.HasValue || x.FromDate <= endDate) &&
                (!x.ToDate.HasValue || !startDate.HasValue || x.ToDate >= startDate))
                .Select(x => x.OfficialParentFk);

            // This query is not run until AddRange enumerates it.
            officialIds.AddRange(parentIds);

            return officialIds.Distinct().ToList();
        }

        /// <summary>
        /// Returns the official persons of rows under the client that overlap the window. A person
        /// holding several such rows appears once per row.
        /// </summary>
        public List<Person> GetOfficialsForClient(IBureauDbContext dbContext, int clientId, DateTime? startDate, DateTime? endDate)
        {
            return
                dbContext.ClientOfficials.Where(
                    o =>
                    o.OfficialParentFk == clientId && (o.FromDate == null || endDate == null || o.FromDate <= endDate) &&
                    (o.ToDate == null || startDate == null || o.ToDate >= startDate))
                         .Select(x => x.Official)
                         .ToList();
        }

        /// <summary>
        /// Returns all rows under the client regardless of dates, with OfficialType loaded eagerly.
        /// </summary>
        public List<ClientOfficial> GetAllOfficialsForClient(IBureauDbContext dbContext, int clientId)
        {
            return dbContext.ClientOfficials.Include(x => x.OfficialType).Where(o => o.OfficialParentFk == clientId).ToList();
        }

        /// <summary>
        /// Returns rows where officialId is the official and the type is in the list, with parent
        /// and type loaded. Unlike the id queries, types are matched as stored, not negated.
        /// </summary>
        public IEnumerable<ClientOfficial> GetUpwardRolesForClient(IBureauDbContext context, int officialId, List<int> upwardClientOfficialEnumIds)
        {
            return context.ClientOfficials.Where(x => x.OfficialFk == officialId && upwardClientOfficialEnumIds.Contains(x.OfficialTypeFk)).Include("OfficialParent").Include("OfficialType").ToList();
        }

        public IEnumerable<ClientOfficial> GetClientsOfficialsWithTypesAndParent(IBureauDbContext context, int id)
        {
            return context.ClientOfficials.Where(x => x.OfficialFk == id).Include("OfficialParent").Include("OfficialType").ToList();
        }

        /// <summary>
        /// Mirror of GetUpwardRolesForClient: returns rows where officialId is the parent, with the
        /// official person loaded.
        /// </summary>
        public IEnumerable<ClientOfficial> GetUpwardRolesForClientOfficial(IBureauDbContext context, int officialId, List<int> upwardClientOfficialEnumIds)
        {
            return context.ClientOfficials.Where(x => x.OfficialParentFk == officialId && upwardClientOfficialEnumIds.Contains(x.OfficialTypeFk)).Include("Official").Include("OfficialType").ToList();
        }

        /// <summary>
        /// Returns null when no row has the id; SingleOrDefault throws if several do.
        /// </summary>
        public ClientOfficial GetClientOfficialById(IBureauDbContext context, int id)
        {
            return context.ClientOfficials.SingleOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Only stages the row in the context; the caller saves.
        /// </summary>
        public void AddClientOfficial(IBureauDbContext context, ClientOfficial official)
        {
            context.ClientOfficials.Add(official);
        }

        public void RemoveClientOfficial(IBureauDbContext context, ClientOfficial official)
        {
            context.ClientOfficials.Remove(official);
        }

        /// <summary>
        /// Maps each role in the old record to a new, unsaved ClientOfficial for personId with the
        /// given dates and election status. Flags map to fixed types chosen by culture. Shareholder
        /// rows are built only in Sweden and only when some count or vote is positive, and they
        /// copy the counts. President and company role ids are skipped when they hold the 0
        /// sentinel or have no mapping. A record with nothing set yields an empty list.
        /// </summary>
        public List<ClientOfficial> ToDbOfficials(IOldStyleClientOfficial oldStyleClientOfficial, int personId,
            DateTime? fromDate, DateTime? toDate)
        {
            var clientOfficials = new List<ClientOfficial>();

            var getContactOfficialTypeEnumTask = UnityForData.Mgr.Resolve<IGetContactPersonOfficialTypeEnumTask>();
            var contactPersonClientOfficialType = getContactOfficialTypeEnumTask.Do();

            // A status id with no mapping leaves the rows without an election status, which
            // CreateOfficial treats as neither resigned nor newly elected.
            var officialElectionStatus =
                BureauConvert.ToOfficialElectionStatus(oldStyleClientOfficial.ElectionStatusId);
            int? officialElectionStatusId = null;
            if (officialElectionStatus != null)
                officialElectionStatusId = (int)officialElectionStatus.Value;

            if (oldStyleClientOfficial.IsContactPerson)
            {
               clientOfficials.Add(CreateOfficial(personId, fromDate, toDate, contactPersonClientOfficialType, officialElectionStatusId));   
            }

            if (oldStyleClientOfficial.IsSignatureHolder)
            {
                if (ThreadCurrentCulturesHelper.IsDenmark)
                {
                    clientOfficials.Add(CreateOfficial(personId, fromDate, toDate, OfficialTypeEnum.DK_DagligLederAdministrerendeDirektoer, officialElectionStatusId));   
                }
                else
                {
                    clientOfficials.Add(CreateOfficial(personId, fromDate, toDate, OfficialTypeEnum.SE_Firmatecknare, officialElectionStatusId));   
                }
            }

            if (oldStyleClientOfficial.IsServiceablePerson)
            {
                // The serviceable-person type is the Swedish one whatever the culture.
                clientOfficials.Add(CreateOfficial(personId, fromDate, toDate, OfficialTypeEnum.SE_SärskildDelgivningsmottagare, officialElectionStatusId));
            }

            if (oldStyleClientOfficial.IsChairman)
            {
                if (ThreadCurrentCulturesHelper.IsDenmark)
                {
                    clientOfficials.Add(CreateOfficial(personId, fromDate, toDate, OfficialTypeEnum.DK_Bestyrelsesformand, officialElectionStatusId));
                }
                else
                {
                    clientOfficials.Add(CreateOfficial(personId, fromDate, toDate, OfficialTypeEnum.SE_Ordförande, officialElectionStatusId));
                }
            }

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                if (oldStyleClientOfficial.NumberOfAStocks > 0 || oldStyleClientOfficial.NumberOfBStocks > 0 || oldStyleClientOfficial.Votes > 0)
                {
                    var official = CreateOfficial(personId, fromDate, toDate, OfficialTypeEnum.SE_ShareHolder, officialElectionStatusId);

                    official.NumberOfAStocks = oldStyleClientOfficial.NumberOfAStocks;
                    official.NumberOfBStocks = oldStyleClientOfficial.NumberOfBStocks;
                    official.Votes = oldStyleClientOfficial.Votes;

                    clientOfficials.Add(official);
                }
            }

            if (oldStyleClientOfficial.PresidentTypeId != nullValueOfInt)
            {
                var presidentClientOfficialType = BureauConvert.ToPresidentClientOfficialType(oldStyleClientOfficial.PresidentTypeId);
                if (presidentClientOfficialType != null)
                {
                    clientOfficials.Add(CreateOfficial(personId, fromDate, toDate, presidentClientOfficialType.Value, officialElectionStatusId));
                }
            }

            if (oldStyleClientOfficial.CompanyRoleTypeId != nullValueOfInt)
            {
                var clientOfficialType = BureauConvert.ToClientOfficialType(oldStyleClientOfficial.CompanyRoleTypeId);
                if (clientOfficialType != null)
                {
                    clientOfficials.Add(CreateOfficial(personId, fromDate, toDate, clientOfficialType.Value, officialElectionStatusId));   
                }
            }

            return clientOfficials;
        }

        /// <summary>
        /// Decides whether a new row should be added to client.Officials (true) or dropped (false).
        /// On the merge paths it rewrites the dates of an existing row of the same person and type
        /// instead. With no existing rows it always adds. When canHaveNullStartDate is false, only
        /// a dateless duplicate blocks the row. Otherwise the checks below run in order and the
        /// first match decides.
        /// </summary>
        private bool CanAddOfficial(Person client, DateTime? endDate, ClientOfficial official, bool canHaveNullStartDate)
        {
            if (!client.Officials.Any())
                return true;

            if (!canHaveNullStartDate)
            {
                var previousOfficialWithoutFromDateAndToDate = client.Officials.Where(x =>
                    x.OfficialFk == official.OfficialFk &&
                    x.OfficialTypeFk == official.OfficialTypeFk &&
                    x.ToDate == null &&
                    x.FromDate == null);

                if (previousOfficialWithoutFromDateAndToDate.Any())
                {
                    // Rule 3 (Ignorer den nye) : Hvis funktionene er den samme og FradatoTildato er null
                    return false;
                }
            }
            else
            {
                if (official.ToDate != null)
                {
                    // Path for a row that has a ToDate and election status id 2. When a dated row
                    // of the same person and type starts on or after the new FromDate, that row
                    // takes over the new ToDate and the new row is dropped. A null new FromDate
                    // matches nothing here, because comparisons with null are false.
                    if (official.OfficialElectionStatusId == 2)
                    {
                        // Den Tidligere Official får ToDate sat til denne officiels FromDato
                        var prevSamefunctionConnectionLateNullFrom =
                            client.Officials.Where(
                                dbOfficial =>
                                    dbOfficial.OfficialFk == official.OfficialFk &&
                                    dbOfficial.OfficialTypeFk == official.OfficialTypeFk &&
                                    dbOfficial.FromDate != null).ToList();
                        // With no dated rows of the same person and type, the new row is added
                        // without the later checks.
                        if (!prevSamefunctionConnectionLateNullFrom.Any())
                        {
                            return true;
                        }

                        var officialWithSameFromDateAndNullToDate =
                            prevSamefunctionConnectionLateNullFrom.Where(
                                x =>
                                    x.FromDate >= official.FromDate && x.ToDate == null);
                        if (officialWithSameFromDateAndNullToDate.Any())
                        {
                            // A later open-ended row is closed at the new ToDate. For example, an
                            // existing row from the 10th with no end, plus a new row from the 5th
                            // to the 20th, leaves the existing row running from the 10th to the
                            // 20th.
                            var existingOfficial = officialWithSameFromDateAndNullToDate.First();
                            existingOfficial.ToDate = official.ToDate;


                            return false;
                        }
                    

                         var officialWithSameFromDateAndAnyToDate =
                            prevSamefunctionConnectionLateNullFrom.Where(
                                x =>
                                    x.FromDate >= official.FromDate && x.FromDate != null);
                        if(officialWithSameFromDateAndAnyToDate.Any())
                        {
                            // Looks at later rows that end on or before the new ToDate. If the
                            // first of them already ends on the same day, nothing changes;
                            // otherwise its ToDate moves out to the new one. Either way the new
                            // row is dropped. Rows ending later fall through to the checks below.
                            var existingOfficials = officialWithSameFromDateAndAnyToDate.Where(x=>x.ToDate <= official.ToDate).ToList();
                            if (existingOfficials.Any())
                            {
                                var prevOfficialTodate = existingOfficials.First().ToDate.Value.Date;
                                if (prevOfficialTodate >= official.ToDate.Value.Date)
                                {
                                    return false;
                                }
                                {
                                    existingOfficials.First().ToDate = official.ToDate;
                                    return false;
                                }
                            }
                        }
                    }
                }

                // Den Tidligere Official får ToDate sat til denne officiels FromDato - 1
                var prevSamefunctionConnection =
                    client.Officials.Where(
                        x =>
                            x.OfficialFk == official.OfficialFk &&
                            x.OfficialTypeFk == official.OfficialTypeFk &&
                            (x.ToDate == null ||
                             (x.ToDate != null && official.FromDate != null && x.ToDate.Value.Date == official.FromDate.Value.Date.AddDays(-1))));

                // A row of the same person and type that is open-ended, or that ends the day
                // before the new FromDate, is extended: SetClientOfficialEndDate gives it the new
                // ToDate and the new row is dropped. For example, an existing row ending on the
                // 9th followed by a new row from the 10th to the 20th becomes one row ending on
                // the 20th.
                if (prevSamefunctionConnection.Any())
                {
                    SetClientOfficialEndDate(
                        prevSamefunctionConnection.FirstOrDefault(), official,
                        client);
                    return false;
                }

                // Den nye official bliver updateret med ToDate som den tidligere official havde
                if (official.ToDate == null && official.FromDate != null)
                {
                    // An open-ended new row that starts before a later row of the same person and
                    // type pulls that row's FromDate back to its own and is dropped.
                    var samefunctionConnectionAfter = client.Officials.Where(x =>
                        x.OfficialFk == official.OfficialFk &&
                        x.OfficialTypeFk == official.OfficialTypeFk &&
                        x.FromDate != null && official.FromDate.Value.Date < x.FromDate.Value.Date);

                    if (samefunctionConnectionAfter.Any())
                    {
                        samefunctionConnectionAfter.First().FromDate = official.FromDate;
                        return false;
                    }
                }

                ClientOfficial nextOfficial = null;
                if (official.ToDate != null)
                {
                    // A row starting the day after the new ToDate is joined to the new row. If the
                    // new row has a FromDate, the later row takes it and the new row is dropped.
                    // If not, the later row becomes nextOfficial for SetClientOfficialEndDate. The
                    // comparison uses the new ToDate with its time part, so a ToDate that is not
                    // at midnight never equals a date-only FromDate.
                    var fromDateOfficialCorrectness = client.Officials.Where(
                        x =>
                            x.OfficialFk == official.OfficialFk &&
                            x.OfficialTypeFk == official.OfficialTypeFk &&
                            (x.FromDate != null &&
                             x.FromDate.Value.Date == official.ToDate.Value.AddDays(1)));

                    if (fromDateOfficialCorrectness.Any())
                    {
                        if (official.FromDate != null)
                        {
                            fromDateOfficialCorrectness.First().FromDate = official.FromDate;
                            return false;
                        }
                    }

                    nextOfficial = fromDateOfficialCorrectness.FirstOrDefault();
                }

                // With no neighbouring row, nextOfficial is null and the call returns true, so the
                // row is added after its ToDate may have been cleared.
                return SetClientOfficialEndDate(nextOfficial, official, client);
            }
            // Reached only when canHaveNullStartDate is false and no dateless duplicate exists.
            return true;
        }

        /// <summary>
        /// First clears the new ToDate when it falls after the start and on or before the end of
        /// the client's latest fiscal year, or when the client has no fiscal years at all, so the
        /// role counts as still running. For example, with a latest year from the 1st of January to
        /// the 31st of December, a ToDate of the 30th of June becomes null, while a ToDate on the
        /// 1st of January is kept. It then merges into currentClientOfficialIndb when given
        /// (returning false), otherwise returns true.
        /// </summary>
        private bool SetClientOfficialEndDate(ClientOfficial currentClientOfficialIndb, ClientOfficial official,
            Person client)
        {
            if (official.ToDate != null)
            {
                // Hvis noget tæt på året like, så find det sidste regnskabsår.
                var latestFiscalYear = client.FiscalYears.OrderByDescending(x => x.EndDate).FirstOrDefault();
                if (official.ToDate != null)
                {
                    var tempDte = official.ToDate.Value;
                    var dateNoTime = tempDte.Date;

                    if ((latestFiscalYear != null && dateNoTime > latestFiscalYear.StartDate.Date &&
                         dateNoTime <= latestFiscalYear.EndDate.Date) || (latestFiscalYear == null))
                    {
                        official.ToDate = null;
                    }
                }
            }

            // The existing row takes the possibly cleared ToDate, and the new row copies its
            // FromDate. The returned false leaves the existing row covering the combined span.
            if (currentClientOfficialIndb != null)
            {
                currentClientOfficialIndb.ToDate = official.ToDate;
                official.FromDate = currentClientOfficialIndb.FromDate;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Dates on or before the 1900 cutoff count as "no date" and become null; later dates pass
        /// through with their time part.
        /// </summary>
        private DateTime? FixDBDateTime(DateTime dateTime)
        {
            if (dateTime.Date <= new DateTime(1900, 1, 1).Date)
            {
                return null;
            }

            return dateTime;
        }

        /// <summary>
        /// Writes through ref only in the cases below. In every other case, including a null
        /// record, the caller's values stay.
        /// </summary>
        private void GetOfficialFromAndToDate(IOldStyleClientOfficial oldStyleClientOfficial, bool returnNullDateOnNonAuditor, ref DateTime? fromDate, ref DateTime? toDate)
        {
            if (oldStyleClientOfficial != null)
            {
                if (IsAuditor(oldStyleClientOfficial))
                {
                    // A date is taken from the record only when it is neither the MinValue
                    // sentinel nor on or before the 1900 cutoff; each bound is checked separately.
                    if (!IsBureauClientOfficialNullDate(oldStyleClientOfficial.FromDate) && !IsKlientNullDate(oldStyleClientOfficial.FromDate))
                    {
                        fromDate = oldStyleClientOfficial.FromDate;
                    }

                    if (!IsBureauClientOfficialNullDate(oldStyleClientOfficial.ToDate) && !IsKlientNullDate(oldStyleClientOfficial.ToDate))
                    {
                        toDate = oldStyleClientOfficial.ToDate;
                    }
                }
                else if (returnNullDateOnNonAuditor)
                {
                    fromDate = null;
                    toDate = null;
                }
            }
        }

        /// <summary>
        /// Runs one projected query for the person's AuditorTypeFk. A missing person and a null
        /// column both give false.
        /// </summary>
        private bool GetAuditorTypeId(IBureauDbContext dbContext, int officialPersonId, out int? officialPersonAuditorTypeFk)
        {
            officialPersonAuditorTypeFk = dbContext.People.Where(x => x.Id == officialPersonId).Select(x=>x.AuditorTypeFk).SingleOrDefault();
            return officialPersonAuditorTypeFk.HasValue;
        }

        /// <summary>
        /// True for the specific date below and for any date on or before the 1900 cutoff.
        /// </summary>
        private bool IsKlientNullDate(DateTime dateTime)
        {
            var testDate = new DateTime(1899, 12, 30);
            if (dateTime.Date == testDate.Date)
            {
                return true;
            }

            if (dateTime.Date <= new DateTime(1900, 1, 1).Date)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Auditor status depends only on the company role mapped through BureauConvert. Denmark
        /// accepts three auditor types, any other culture six Swedish ones, and an unmapped role is
        /// never an auditor.
        /// </summary>
        private bool IsAuditor(IOldStyleClientOfficial oldStyleClientOfficial)
        {
            var clientOfficialType = BureauConvert.ToClientOfficialType(oldStyleClientOfficial.CompanyRoleTypeId);

            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                if (clientOfficialType != null)
                {
                    // Revisions- og Revisionsselskaber
                    // 100	Valgt revisor (udførende)	
                    // 24	Medrevisor
                    // 101	Underskrivende revisor	

                    if (clientOfficialType != OfficialTypeEnum.DK_UdfoerendeRevisor &&
                        clientOfficialType != OfficialTypeEnum.DK_Medrevisor &&
                        clientOfficialType != OfficialTypeEnum.DK_UnderskrivendeRevisor)
                    {
                        return false;
                    }

                    return true;
                }

                return false;
            }

            if (clientOfficialType != null)
            {
                if (clientOfficialType != OfficialTypeEnum.SE_Huvudrevisor &&
                    clientOfficialType != OfficialTypeEnum.SE_Lekmannarevisor &&
                    clientOfficialType != OfficialTypeEnum.SE_LekmannarevisorSuppleant &&
                    clientOfficialType != OfficialTypeEnum.SE_Revisionsbolag &&
                    clientOfficialType != OfficialTypeEnum.SE_Revisor &&
                    clientOfficialType != OfficialTypeEnum.SE_RevisorSuppleant)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Tests equality with DateTime.MinValue, the sentinel written by
        /// SetUpClientOfficialNullValues.
        /// </summary>
        private bool IsBureauClientOfficialNullDate(DateTime date)
        {
            return date == nullValueOfDateTime;
        }

        /// <summary>
        /// Builds an unsaved row whose dates depend on the election status. Resigned keeps FromDate
        /// and sets ToDate. NewlyElected replaces FromDate with toDate. Any other status, or none,
        /// leaves ToDate unassigned. For example, a newly elected record passed the 1st and the
        /// 15th gives a row starting on the 15th.
        /// </summary>
        private ClientOfficial CreateOfficial(int personId, DateTime? fromDate, DateTime? toDate,
            OfficialTypeEnum officialTypeFk, int? officialElectionStatusId)
        {
            var official = EntityFactory.Create<ClientOfficial>();

            official.OfficialFk = personId;
            official.FromDate = fromDate;
            
            if (officialElectionStatusId.HasValue)
            {
                if (officialElectionStatusId == (int)OfficialElectionStatusEnum.Resigned)
                {
                    official.ToDate = toDate;
                }

                if (officialElectionStatusId == (int) OfficialElectionStatusEnum.NewlyElected)
                {
                    official.FromDate = toDate;
                }
            }

            official.IsSelected = true;
            official.OfficialTypeFk = (int)officialTypeFk;
            official.OfficialElectionStatusId = officialElectionStatusId;

            return official;
        }

        /// <summary>
        /// Writes the sentinels that mean "unset" in the old record: 0 for numbers and ids, empty
        /// string for text, DateTime.MinValue for dates. ToDbOfficials, GetOfficialFromAndToDate
        /// and FromDbOfficials rely on these exact values.
        /// </summary>
        private void SetUpClientOfficialNullValues(string personGuid, IOldStyleClientOfficial oldStyleClientOfficial)
        {
            oldStyleClientOfficial.PersonGuid = personGuid;

            oldStyleClientOfficial.NumberOfAStocks = nullValueOfInt;
            oldStyleClientOfficial.NumberOfBStocks = nullValueOfInt;
            oldStyleClientOfficial.Votes = nullValueOfInt;

            oldStyleClientOfficial.CustomText = nullValueOfString;
            oldStyleClientOfficial.FromDate = nullValueOfDateTime;
            oldStyleClientOfficial.ToDate = nullValueOfDateTime;
            oldStyleClientOfficial.ElectionDate = nullValueOfDateTime;

            oldStyleClientOfficial.ElectionStatusId = nullValueOfInt;

            oldStyleClientOfficial.CompanyRoleTypeId = nullValueOfInt;
            oldStyleClientOfficial.AuditorTypeId = nullValueOfInt;
            oldStyleClientOfficial.PresidentTypeId = nullValueOfInt;
        }

        /// <summary>
        /// Returns rows where personId is the official under parentOfficialId and that overlap the
        /// window. When both type lists are given, reversed rows (parentOfficialId as official
        /// under personId) are added too. Upward ones get their type id negated in memory, so the
        /// type lists in GetFirstOfficial see the negated id; equal ones keep their type.
        /// </summary>
        private List<ClientOfficial> GetExistingOfficials(IBureauDbContext dbContext, int personId,
            DateTime? startDate, DateTime? endDate, int parentOfficialId, IEnumerable<int> upwardOfficialTypeIds = null,
            IEnumerable<int> equalOfficialTypeIds = null)
        {
            var officials =
                dbContext.ClientOfficials.Where(
                    x =>
                        x.OfficialFk == personId && x.OfficialParentFk == parentOfficialId && 
                        (!x.FromDate.HasValue || !endDate.HasValue || x.FromDate <= endDate) &&
                        (!x.ToDate.HasValue || !startDate.HasValue || x.ToDate >= startDate)).ToList();

            // Both lists must be non-null; passing only one skips the reversed rows entirely.
            if (upwardOfficialTypeIds != null && equalOfficialTypeIds != null)
            {
                var parentIds = dbContext.ClientOfficials.Where(x =>
                        x.OfficialFk == parentOfficialId &&
                        x.OfficialParentFk == personId &&
                        upwardOfficialTypeIds.Contains(-x.OfficialTypeFk) && 
                        (!x.FromDate.HasValue || !endDate.HasValue || x.FromDate <= endDate) &&
                        (!x.ToDate.HasValue || !startDate.HasValue || x.ToDate >= startDate))
                    .ToList();
                parentIds.ForEach(x => x.OfficialTypeFk = -x.OfficialTypeFk);

                officials.AddRange(parentIds);

                var equalParentOfficials = dbContext.ClientOfficials.Where(x =>
                        x.OfficialFk == parentOfficialId &&
                        x.OfficialParentFk == personId && 
                        equalOfficialTypeIds.Contains(x.OfficialTypeFk) && 
                        (!x.FromDate.HasValue || !endDate.HasValue || x.FromDate <= endDate) &&
                        (!x.ToDate.HasValue || !startDate.HasValue || x.ToDate >= startDate));

                // This query is run when AddRange enumerates it.
                officials.AddRange(equalParentOfficials);
            }

            return officials;
        }

        /// <summary>
        /// Picks the row of a listed type with the latest FromDate whose type exists in
        /// OfficialTypes and whose MaxPositions, if set, exceeds the number of same-type rows with
        /// a higher Id that pass the date filter. Returns false and a null row when none qualifies.
        /// For example, with MaxPositions 1 and same-type rows with ids 5 and 7, row 5 sees one
        /// higher-id row and is skipped, while row 7 sees none and is chosen.
        /// </summary>
        private bool GetFirstOfficial(DateTime? startDate, DateTime? endDate, List<int> officialTypeList, out ClientOfficial clientOfficial, List<ClientOfficial> officials)
        {
            var docdocdoc = officials.Where(o => officialTypeList.Contains(o.OfficialTypeFk));

            // A null FromDate sorts lowest, so descending order tries undated rows last.
            var clientOfficials = docdocdoc.OrderByDescending(o => o.FromDate);

            clientOfficial = null;
            foreach (var official in clientOfficials)
            {
                Func<OfficialType, bool> p = null;

                p = ot =>
                {
                    if (ot.Id == official.OfficialTypeFk)
                    {
                        if (ot.MaxPositions != null)
                        {
                            var otCount = clientOfficials.Count(
                                o => o.OfficialTypeFk == ot.Id && o.Id > official.Id &&
                                     (o.FromDate == null || startDate == null || o.FromDate <= endDate) &&
                                     (o.ToDate == null || endDate == null || o.ToDate >= startDate));

                            return ot.MaxPositions > otCount;
                        }

                        return true;
                    }

                    return false;
                };

                // The first read of OfficialTypes loads the type table from the database; a row
                // whose type is not in the table is never chosen.
                if (OfficialTypes.Any(p))
                {
                    clientOfficial = official;
                    return true;
                }
            }

            return false;
        }
    }
}
