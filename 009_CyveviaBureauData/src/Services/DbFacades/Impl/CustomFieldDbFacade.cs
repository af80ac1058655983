using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Helpers;
using Cyvevia.Bureau.Data.Services.Impl;
using Microsoft.Practices.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>Access to <see cref="CustomField" /> entity</summary>
    // ReSharper disable once InconsistentNaming
    public class CustomFieldDbFacade : ICustomFieldDbFacade, IDisposable
    {
        /// <summary>
        /// The batch size is used both for chunking person ids in queries and for bulk insert and
        /// delete batches.
        /// </summary>
        private const int BatchLength = 10000;
        private readonly IEntityFactory entityFactory;
        private readonly IExternalGuidService guidService;
        private readonly IUnityContainer container;

        public CustomFieldDbFacade(IUnityContainer container)
        {
            this.container = container;
            this.entityFactory = container.Resolve<IEntityFactory>();
            // The guid service comes from the global data container rather than the injected one.
            // It can therefore differ from what this container would supply.
            this.guidService = UnityForData.Mgr.Resolve<IExternalGuidService>();
        }

        /// <summary>
        /// Get a <see cref="CustomFieldDefinition" /> entity
        /// </summary>
        /// <param name="customFieldDefinitionId">id of <see cref="CustomFieldDefinition" /></param>
        /// <returns><see cref="CustomFieldDefinition" /> or null</returns>
        public CustomFieldDefinition GetCustomFieldDefinition(int customFieldDefinitionId)
        {
            // The context is disposed on return, so the returned definition is detached. Lazy
            // navigation properties are not usable after the context is disposed.
            using (var context = container.Resolve<IBureauDbContext>())
            {
                return context.CustomFieldDefinitions.SingleOrDefault(x => x.Id == customFieldDefinitionId);
            }
        }

        /// <summary>
        /// Get a new <see cref="CustomFieldDefinition" /> entity
        /// </summary>
        /// <param name="name"><see cref="CustomFieldDefinition"/>'s name</param>
        /// <param name="typeId"><see cref="CustomFieldDefinition"/>'s type id</param>
        /// <param name="isValidForClients">is the field valid for clients</param>
        /// <param name="isValidForAdmins">is the field valid for admins</param>
        /// <param name="isValidForFunctionaries">is the field valid for functionaries</param>
        /// <param name="description"><see cref="CustomFieldDefinition"/>'s description</param>
        /// <param name="defaultValue"><see cref="CustomFieldDefinition"/>'s default value</param>
        /// <param name="values"><see cref="CustomFieldDefinition"/>'s possible values</param>
        /// <returns>a <see cref="CustomFieldDefinition" /> entity</returns>
        public CustomFieldDefinition CreateNewCustomFieldDefinition(string name, int typeId, bool isValidForClients, bool isValidForAdmins,
            bool isValidForFunctionaries, string description, string defaultValue, ICollection<CustomFieldValue> values = null)
        {
            var definition = entityFactory.Create<CustomFieldDefinition>();
            definition.Name = name;
            definition.CustomFieldTypeFk = typeId;
            definition.ValidForClients = isValidForClients;
            definition.ValidForAdmins = isValidForAdmins;
            definition.ValidForFunctionaries = isValidForFunctionaries;
            definition.Description = description;

            return definition;
        }

        /// <summary>
        /// Create and save a new <see cref="CustomFieldDefinition" /> entity in the database
        /// </summary>
        /// <param name="name"><see cref="CustomFieldDefinition"/>'s name</param>
        /// <param name="typeId"><see cref="CustomFieldDefinition"/>'s type id</param>
        /// <param name="isValidForClients">is the field valid for clients</param>
        /// <param name="isValidForAdmins">is the field valid for admins</param>
        /// <param name="isValidForFunctionaries">is the field valid for functionaries</param>
        /// <param name="description"><see cref="CustomFieldDefinition"/>'s description</param>
        /// <param name="defaultValue"><see cref="CustomFieldDefinition"/>'s default value</param>
        /// <param name="values"><see cref="CustomFieldDefinition"/>'s possible values</param>
        /// <param name="context">current context (optional)</param>
        /// <returns>a <see cref="CustomFieldDefinition" /> entity</returns>
        public CustomFieldDefinition AddCustomFieldDefinition(IBureauDbContext context, string name, int typeId, bool isValidForClients,
            bool isValidForAdmins, bool isValidForFunctionaries, string description, string defaultValue, ICollection<CustomFieldValue> values = null)
        {
            var definition = entityFactory.Create<CustomFieldDefinition>();
            definition.Name = name;
            definition.CustomFieldTypeFk = typeId;
            definition.ValidForClients = isValidForClients;
            definition.ValidForAdmins = isValidForAdmins;
            definition.ValidForFunctionaries = isValidForFunctionaries;
            definition.Description = description;

            return AddCustomFieldDefinition(context, definition, defaultValue, values, true);
        }

        /// <summary>
        /// Create and save a new <see cref="CustomFieldDefinition" /> entity with default <see cref="CustomFieldValue" /> in the database
        /// </summary>
        /// <param name="context">current context (optional)</param>
        /// <param name="definition"><see cref="CustomFieldDefinition"/> to add</param>
        /// <param name="defaultValue"><see cref="CustomFieldDefinition"/>'s default value</param>
        /// <param name="values"><see cref="CustomFieldDefinition"/>'s possible values</param>
        /// <param name="isSaveContext">if the change should be committed to database(false = save manually)</param>
        /// <returns>a <see cref="CustomFieldDefinition" /></returns>
        public CustomFieldDefinition AddCustomFieldDefinition(IBureauDbContext context, CustomFieldDefinition definition, string defaultValue, ICollection<CustomFieldValue> values = null, bool isSaveContext = true)
        {
            // Values already on the definition take priority over both defaultValue and values. In
            // that case neither argument adds anything.
            if (!definition.Values.Any())
            {
                if (values == null)
                {
                    // With no values supplied, the field gets a single value equal to
                    // defaultValue. That keeps a value for DefaultValueFk to point at.
                    var value = entityFactory.Create<CustomFieldValue>();
                    value.Value = defaultValue;
                    definition.Values.Add(value);
                }
                else
                {
                    foreach (var source in values)
                    {
                        definition.Values.Add(source);
                    }
                }
            }

            // The name check runs before the Add. When isSaveContext is false, it only sees
            // definitions already saved in the database, not other definitions pending in the same
            // context.
            if (context.CustomFieldDefinitions.FirstOrDefault(x => x.Name == definition.Name) != null)
            {
                throw new CustomFieldAlreadyExistException(definition.Name);
            }
            context.CustomFieldDefinitions.Add(definition);

            if (isSaveContext)
            {
                context.SaveChanges();
            }

            // Ids are assigned by the database, so the default value's Id is only real after a
            // save. When isSaveContext is false it may still be the unsaved placeholder until the
            // caller saves. The value is matched by text, so the first value whose text equals
            // defaultValue wins; when none matches, the field has no default (0).
            definition.DefaultValueFk = definition.Values.FirstOrDefault(v => v.Value == defaultValue)?.Id ?? 0;

            guidService.AddGuid(ExternalGuidTypeEnum.CustomFieldDefinition, definition.Id, null, context);

            if (isSaveContext && context.HasChanges())
            {
                context.SaveChanges();
            }

            // This runs after the definition has an Id. Each generated CustomField copies
            // definition.Id into CustomFieldDefinitionFk, and the rows are bulk-inserted outside
            // the context's change tracking.
            AddCustomFieldToPeople(definition, context);

            if (isSaveContext)
            {
                context.SaveChanges();
            }

            return definition;
        }

        /// <summary>
        /// Add on the specified new year all existing non-null values of <see cref="CustomFieldDefinition"/> bound to years
        /// </summary>
        /// <param name="context"></param>
        /// <param name="personId"></param>
        /// <param name="newFiscalYear"></param>
        /// <param name="previousFiscalYear"></param>
        public void AddFiscalCustomField(IBureauDbContext context, int personId, FiscalYear newFiscalYear, FiscalYear previousFiscalYear)
        {
            // The query for year-bound definitions is enumerated lazily inside the loop, against
            // the same context.
            var customFieldDefinition = context.CustomFieldDefinitions.Where(x => x.IsFiscalYearBond);
            var previousCustomFields = new List<CustomField>();

            if (previousFiscalYear != null)
            {
                previousCustomFields = previousFiscalYear.CustomFields.ToList();
            }

            foreach (var definition in customFieldDefinition)
            {
                var customField = GetCustomField(definition);
                customField.PersonFk = personId;

                // A previous year's value is copied only when that year had a field for this
                // definition and the definition does not ask for the default value in each new
                // year. Otherwise GetCustomField supplies the default.
                if (previousCustomFields.Any())
                {
                    var previousFiscalCustomField = previousCustomFields.FirstOrDefault(x => x.CustomFieldDefinitionFk == definition.Id);

                    // A previous value is copied even when it is null or empty.
                    if (previousFiscalCustomField != null && !definition.SetDefaultValueForNewYear)
                        customField.Value = previousFiscalCustomField.Value;
                }
                newFiscalYear.CustomFields.Add(customField);
            }
        }

        /// <summary>
        /// Add the specified <see cref="CustomFieldDefinition" /> to all people
        /// </summary>
        /// <param name="definition">the <see cref="CustomFieldDefinition"/> to add</param>
        /// <param name="context">the current context</param>
        /// <param name="isNewField">indicate if the field has a person</param>
        /// <returns>true</returns>
        public bool AddAllCustomFieldToPeople(CustomFieldDefinition definition, IBureauDbContext context, bool isNewField, bool personTypeIsChanged, bool yearBondIsChanged)
        {
            // Automatic change detection is switched off for the duration. The work goes through
            // bulk SQL, so tracking each new entity would only add overhead.
            EntityFrameworkHelper.UsingAutoDetectChangesFalse(context, () => AddCustomFieldToPeople(definition, context, isNewField, personTypeIsChanged, yearBondIsChanged));
            return true;
        }

        /// <summary>
        /// Add the <see cref="CustomFieldDefinition" /> to all people
        /// </summary>
        /// <param name="definition">the <see cref="CustomFieldDefinition"/> to add</param>
        /// <param name="context">the current context</param>
        /// <returns>true</returns>
        public bool AddCustomFieldToPeople(CustomFieldDefinition definition, IBureauDbContext context)
        {
            EntityFrameworkHelper.UsingAutoDetectChangesFalse(context, () => AddCustomFieldToPeople(definition, context, true, false, false));
            return true;
        }

        /// <summary>
        /// Add the <see cref="CustomFieldDefinition" /> to not-fiscal-bound people
        /// </summary>
        /// <param name="definition">the <see cref="CustomFieldDefinition"/> to add</param>
        /// <param name="context">the current context</param>
        /// <param name="isNewField">indicate if the field has a person</param>
        /// <param name="personTypeIsChanged">indicate if the person type has been changed</param>
        /// <param name="yearBondIsChanged">indicate if the year bond has been changed</param>
        private void AddCustomFieldToPeople(CustomFieldDefinition definition, IBureauDbContext context, bool isNewField, bool personTypeIsChanged, bool yearBondIsChanged)
        {
            // The cast requires the concrete BureauDbContext. Any other IBureauDbContext
            // implementation throws InvalidCastException here.
            var nonNullableContext = (BureauDbContext)context;
            // The bulk operations open their own connection from this connection string. Their
            // writes are not part of the context's unit of work, and the context does not see them
            // as pending changes.
            var mainDatabase = nonNullableContext.Database.Connection.ConnectionString;
            // This default is computed once and shared by every row created below. Rows that carry
            // over an earlier value override it individually.
            var value = GetCustomFieldValueFromDefinition(definition);
            List<CustomField> customFieldsToAdd;

            if (isNewField)
            {
                // we add the custom field to all final person (client or admin or functionary)
                var personIds = GetPersonIds(context, definition);
                customFieldsToAdd = definition.IsFiscalYearBond ? GetNewYearBondCustomFields(definition, context, personIds, value)
                    : GetNewNonYearBondCustomFields(definition, personIds, value);
            }
            else if (yearBondIsChanged)
            {
                // When the year bond is switched, every eligible person gets fresh rows and all
                // old rows of this definition are deleted. The new rows are built before the
                // delete because the builders read the old values to carry them over.
                var personIds = GetListOfPersons(context, definition).Select(x => x.Id).Distinct().ToList();
                customFieldsToAdd = definition.IsFiscalYearBond ? GetYearBondCustomFields(definition, context, personIds, value)
                    : GetNonYearBondCustomFields(definition, context, personIds, value);
                // AsNoTracking keeps the context from tracking rows that the bulk delete removes
                // behind its back.
                var customFieldIdsToDelete = context.CustomFields.AsNoTracking().Where(x => x.CustomFieldDefinitionFk == definition.Id).Select(x => x.Id).Distinct().ToList();
                // This deletes every row for the definition, including those carried over above.
                // The rows in customFieldsToAdd are only inserted after this, so they survive.
                BulkOperation.BulkDelete(mainDatabase, x => x.CustomFields, customFieldIdsToDelete, BatchLength);
            }
            else
            {
                // we add the old custom field to person
                var validPersonIds = GetListOfPersons(context, definition).Distinct();

                // This keeps only rows whose owner is no longer an eligible person. validPersonIds
                // is still a query, so All runs inside the database query.
                var customFieldIdsToDelete = context.CustomFields.AsNoTracking().Where(x => x.CustomFieldDefinitionFk == definition.Id).Where(x => validPersonIds.All(p => p.Id != x.PersonFk)).Select(x => x.Id).Distinct().ToList();

                BulkOperation.BulkDelete(mainDatabase, x => x.CustomFields, customFieldIdsToDelete, BatchLength);

                // The ids are computed after the delete, so only eligible people who still have no
                // row for this definition get one. People who kept a valid row are not given a
                // duplicate.
                var personIds = GetPersonIds(context, definition);

                customFieldsToAdd = definition.IsFiscalYearBond ? GetYearBondCustomFields(definition, context, personIds, value)
                    : GetNonYearBondCustomFields(definition, context, personIds, value);
            }

            // Rows are written in batches of BatchLength, which is 10000 rows per batch.
            BulkOperation.BulkInsert(mainDatabase, x => x.CustomFields, customFieldsToAdd, BatchLength);
        }

        /// <summary>
        /// Create the new <see cref="CustomFieldDefinition" /> for people after a creation
        /// </summary>
        /// <param name="definition"></param>
        /// <param name="personIds"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        private List<CustomField> GetNewYearBondCustomFields(CustomFieldDefinition definition,
            IBureauDbContext context, List<int> personIds, string cfValue)
        {
            var result = new List<CustomField>(BatchLength);

            foreach (var personBatch in EnumerableHepler.Batch(personIds, BatchLength))
            {
                // The rows are grouped per batch of up to 10000 person ids. This keeps the SQL IN
                // list generated from Contains bounded in size.
                var listOfFYOfPersons = context.FiscalYears.AsNoTracking().Where(x => personBatch.Contains(x.ClientFk))
                    .Select(x => new { FiscalYearId = x.Id, PersonId = x.ClientFk });

                // Each fiscal year of a client gets its own row. For example, 3 persons with 2
                // years each produce 6 rows.
                foreach (var fiscalYears in listOfFYOfPersons)
                {
                    var customField = GetCustomField(cfValue, definition);
                    customField.PersonFk = fiscalYears.PersonId;
                    customField.FiscalYearFk = fiscalYears.FiscalYearId;
                    result.Add(customField);
                }
            }

            return result;
        }

        /// <summary>
        /// Create the new <see cref="CustomFieldDefinition" /> for people after a modification
        /// </summary>
        /// <param name="definition"></param>
        /// <param name="personIds"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        private List<CustomField> GetNewNonYearBondCustomFields(CustomFieldDefinition definition, List<int> personIds, string cfValue)
        {
            var result = new List<CustomField>(personIds.Count);

            foreach (var personId in personIds)
            {
                var customField = GetCustomField(cfValue, definition);
                customField.PersonFk = personId;
                result.Add(customField);
            }

            return result;
        }

        /// <summary>
        /// Get the existing <see cref="CustomFieldDefinition" /> for people that were already in client type
        /// </summary>
        /// <param name="definition"></param>
        /// <param name="context"></param>
        /// <param name="personIds"></param>
        /// <returns></returns>
        private List<CustomField> GetYearBondCustomFields(CustomFieldDefinition definition, IBureauDbContext context,
            List<int> personIds, string cfValue)
        {
            var result = new List<CustomField>(BatchLength);

            foreach (var personBatch in EnumerableHepler.Batch(personIds, BatchLength))
            {
                var listOfFYofPersons = context.FiscalYears.AsNoTracking().Where(x => personBatch.Contains(x.ClientFk))
                    .Select(x => new { FiscalYearId = x.Id, Date = x.StartDate, PersonId = x.ClientFk });

                var fiscalYears = listOfFYofPersons.GroupBy(x => x.PersonId);

                // This reads the non-fiscal rows of this definition for the batch. These are the
                // rows that existed before the definition became year-bound.
                var existingValue = context.CustomFields.Where(f => f.CustomFieldDefinitionFk == definition.Id && f.FiscalYearFk == null)
                    .Where(f => personBatch.Contains(f.PersonFk)).ToList();

                foreach (var personYears in fiscalYears)
                {
                    // Only the most recent fiscal year, by StartDate, inherits the old value.
                    // Older years get the default. People without fiscal years get no row, because
                    // the grouping starts from FiscalYears.
                    var years = personYears.OrderByDescending(x => x.Date).ToList();

                    // A person is expected to have at most one non-fiscal row per definition. If
                    // there are several, the first one is used.
                    var existing = existingValue.FirstOrDefault(x => x.PersonFk == personYears.Key);

                    var year = years.FirstOrDefault();

                    var cf = GetCustomField(existing?.Value ?? cfValue, definition);
                    cf.PersonFk = year.PersonId;
                    cf.FiscalYearFk = year.FiscalYearId;
                    result.Add(cf);

                    foreach (var y in years.Skip(1))
                    {
                        var customField = GetCustomField(cfValue, definition);
                        customField.PersonFk = y.PersonId;
                        customField.FiscalYearFk = y.FiscalYearId;
                        result.Add(customField);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Get the <see cref="CustomFieldDefinition" /> for people that were already in client type
        /// </summary>
        /// <param name="definition"></param>
        /// <param name="context"></param>
        /// <param name="personIds"></param>
        /// <param name="cfValue"></param>
        /// <returns></returns>
        private List<CustomField> GetNonYearBondCustomFields(CustomFieldDefinition definition,
            IBureauDbContext context, List<int> personIds, string cfValue)
        {
            var result = new List<CustomField>(BatchLength);

            // For each person, this takes the row of their latest fiscal year. That value becomes
            // the single non-year-bound value. People without such a row fall back to cfValue.
            var personWithYearBond = context.CustomFields.Where(f =>
                    f.CustomFieldDefinitionFk == definition.Id && f.FiscalYearFk != null)
                .Where(f => personIds.Contains(f.PersonFk))
                .GroupBy(f => f.PersonFk).Where(g => g.Any());

            var persons = personWithYearBond.Select(g => g
                .OrderByDescending(f => f.FiscalYear.StartDate).FirstOrDefault()).ToList();

            foreach (var personId in personIds)
            {
                var customField = persons.FirstOrDefault(x => x.PersonFk == personId);

                var customFieldToAdd = GetCustomField(customField?.Value ?? cfValue, definition);
                customFieldToAdd.PersonFk = personId;
                result.Add(customFieldToAdd);
            }

            return result;
        }

        /// <summary>
        /// Delete the <see cref="CustomFieldDefinition" /> and the <see cref="CustomFieldValue" />
        /// </summary>
        /// <param name="nullableContext"></param>
        /// <param name="definition"><see cref="CustomFieldDefinition"/> to delete</param>
        public void DeleteCustomFieldDefinition(IBureauDbContext nullableContext, CustomFieldDefinition definition)
        {
            // When no context is passed in, this method owns its own context and saves it. A
            // caller-supplied context is left for the caller to save.
            var isCommitNeeded = nullableContext == null;
            nullableContext = nullableContext ?? container.Resolve<IBureauDbContext>();

            // The external guid, all values and the definition are all removed through the same
            // context. Values are removed from a copied list because removing them changes
            // definition.Values while it is being looped over.
            guidService.DeleteGuid(ExternalGuidTypeEnum.CustomFieldDefinition, definition.Id, nullableContext);

            foreach (var value in definition.Values.ToList())
            {
                DeleteCustomFieldValue(nullableContext, value);
            }

            nullableContext.CustomFieldDefinitions.Remove(definition);

            if (isCommitNeeded)
            {
                nullableContext.SaveBatchChanges();
            }
        }

        /// <summary>
        /// Delete the <see cref="CustomFieldValue" />
        /// </summary>
        /// <param name="context">context the value belongs to</param>
        /// <param name="value"><see cref="CustomFieldValue"/> to delete</param>
        public void DeleteCustomFieldValue(IBureauDbContext context, CustomFieldValue value)
        {
            context.CustomFieldValues.Remove(value);
        }

        /// <summary>
        /// Delete the <see cref="CustomField" /> that are no longer valid
        /// </summary>
        /// <param name="context">context the value belongs to</param>
        /// <param name="definition"><see cref="CustomFieldDefinition"/> to delete</param>
        /// <returns>True if something has been deleted</returns>
        public bool DeleteOldCustomFieldFromPeople(IBureauDbContext context, CustomFieldDefinition definition)
        {
            // We get all of our people that have the deleted field not valid anymore
            var personIds = GetPersonIdsToDelete(context, definition);

            foreach (var personId in personIds)
            {
                // A person may hold more than one row for this definition, as a year-bound client
                // with several fiscal years does; all of them are removed.
                foreach (var customField in context.CustomFields.Where(cf =>
                    cf.CustomFieldDefinitionFk == definition.Id && cf.PersonFk == personId).ToList())
                {
                    context.CustomFields.Remove(customField);
                }
            }

            // The method returns true whether or not anything was removed. Removals are only
            // marked in the context and still need a save.
            return true;
        }

        /// <summary>
        /// Add the missing valid <see cref="CustomFieldDefinition" /> to the person
        /// </summary>
        /// <param name="context">the current context</param>
        /// <param name="person">the <see cref="Person"/> to add the missing fields to</param>
        public void AddMissingCustomFieldsToPerson(IBureauDbContext context, Person person)
        {
            var allCustomFieldsDef = context.CustomFieldDefinitions.Include("Values").Include("CustomFieldType").ToList();
            // This is a snapshot taken before the loop. The fields added below are not in this
            // list, so it does not prevent duplicates among them; only the distinct definitions
            // do.
            var customFieldsDef = person.CustomFields.Select(x => x.CustomFieldDefinitionFk).ToList();

            foreach (var definition in allCustomFieldsDef.Where(x => !x.IsFiscalYearBond))
            {
                // A non-year-bound definition applies when any of the person's roles matches one
                // of its flags. Each definition is added at most once.
                if (((person.IsClient && definition.ValidForClients) ||
                     (person.IsAdministrator && definition.ValidForAdmins) ||
                     (person.IsOfficial && definition.ValidForFunctionaries)) &&
                    !customFieldsDef.Contains(definition.Id))
                {
                    person.CustomFields.Add(GetCustomField(definition));
                }
            }

            // add the missing year bond custom field of the client

            if (person.IsClient && person.FiscalYears.Any())
            {
                foreach (var definition in allCustomFieldsDef.Where(x => x.IsFiscalYearBond))
                {
                    var customFieldIds = person.CustomFields.Where(x => x.CustomFieldDefinitionFk == definition.Id)
                        .Select(x => x.FiscalYearFk).ToList();

                    foreach (var fiscalYear in person.FiscalYears)
                    {
                        // FiscalYearFk is null on non-fiscal rows, so those rows never match a
                        // fiscal year id here.
                        if (!customFieldIds.Contains(fiscalYear.Id))
                        {
                            var customField = GetCustomField(definition);
                            customField.FiscalYearFk = fiscalYear.Id;
                            person.CustomFields.Add(customField);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delete the <see cref="CustomField"/> that are no longer valid
        /// </summary>
        /// <param name="context">the current context</param>
        /// <param name="person">the person to delete the fields from</param>
        public void DeleteCustomFieldsFromPerson(IBureauDbContext context, Person person)
        {
            foreach (CustomField customField in person.CustomFields.ToList())
            {
                context.CustomFields.Remove(customField);
            }
        }

        /// <summary>
        /// Dispose the object
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Get the person ids where the definition is not set
        /// </summary>
        /// <param name="context">target context</param>
        /// <param name="definition">the <see cref="CustomFieldDefinition"/> to add</param>
        /// <returns>List of all person IDs</returns>
        private List<int> GetPersonIds(IBureauDbContext context, CustomFieldDefinition definition)
        {
            var personQuery = GetListOfPersons(context, definition);

            // Need to be done like this (EF refuse the query with a simple expression)
            // ReSharper disable once PossibleUnintendedReferenceComparison
            personQuery = personQuery.Except(personQuery.Where(x => x.CustomFields.Any(y => y.CustomFieldDefinitionFk == definition.Id)));

            // ReSharper disable once ReplaceWithSingleCallToSelect
            return personQuery.Select(x => x.Id).Distinct().ToList();
        }

        private List<int> GetPersonIdsToDelete(IBureauDbContext context, CustomFieldDefinition definition)
        {
            var possiblePersonIds = GetListOfPersonsIds(context, definition);

            var personWithBadCustomFieldQuery = context.People.Where(x => x.CustomFields
                .Any(y => y.CustomFieldDefinitionFk == definition.Id));

            var personIds = personWithBadCustomFieldQuery.Select(x => x.Id).ToList();

            var personIdsToDelete = personIds.Except(possiblePersonIds);

            return personIdsToDelete.ToList();
        }

        /// <summary>
        /// Get the list of person depending of the <see cref="CustomFieldDefinition" />
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="definition">CustomFieldDefinition to check</param>
        /// <returns>List of persons</returns>
        private IQueryable<Person> GetListOfPersons(IBureauDbContext context, CustomFieldDefinition definition)
        {
            // The query starts as an empty set of Person, so each Union can be added
            // conditionally. Union also removes people who hold several roles.
            var personQuery = context.People.Where(x => false);

            if (definition.ValidForClients)
            {
                personQuery = personQuery.Union(context.People.Where(x => x.IsClient));
            }

            // Only admins and functionaries can have a non-year linked CF at this time
            if (!definition.IsFiscalYearBond)
            {
                if (definition.ValidForAdmins)
                {
                    personQuery = personQuery.Union(context.People.Where(x => x.IsAdministrator));
                }

                if (definition.ValidForFunctionaries)
                {
                    personQuery = personQuery.Union(context.People.Where(x => x.IsOfficial));
                }
            }

            return personQuery;
        }

        /// <summary>
        /// Unlike GetListOfPersons, this runs three separate database queries and ignores
        /// IsFiscalYearBond. Distinct removes people counted under several roles.
        /// </summary>
        private List<int> GetListOfPersonsIds(IBureauDbContext context, CustomFieldDefinition definition)
        {
            var possiblePersonIds = new List<int>();

            if (definition.ValidForClients)
            {
                possiblePersonIds.AddRange(context.People.Where(x => x.IsClient).Select(x => x.Id));
            }

            if (definition.ValidForAdmins)
            {
                possiblePersonIds.AddRange(context.People.Where(x => x.IsAdministrator).Select(x => x.Id));
            }

            if (definition.ValidForFunctionaries)
            {
                possiblePersonIds.AddRange(context.People.Where(x => x.IsOfficial).Select(x => x.Id));
            }

            return possiblePersonIds.Distinct().ToList();
        }

        /// <summary>
        /// Create custom field for a <see cref="CustomFieldDefinition"/>
        /// </summary>
        /// <param name="definition">related definition</param>
        /// <returns>custom field instance</returns>
        private CustomField GetCustomField(CustomFieldDefinition definition)
        {
            // When there are several values, the one matching DefaultValueFk is used, or null when
            // none matches. A single value is used as is. No values gives an empty string. For
            // example, a definition with values A and B and DefaultValueFk pointing to B yields B.
            var customFieldValue = definition.Values.Count() > 1 ?
                definition.Values.FirstOrDefault(v => v.Id == definition.DefaultValueFk)?.Value :
                (definition.Values.Count() == 1 ? definition.Values.ElementAtOrDefault(0).Value : string.Empty);
            var customField = this.entityFactory.Create<CustomField>();
            customField.CustomFieldDefinitionFk = definition.Id;
            customField.Value = customFieldValue;
            // Setting both the foreign key and the navigation property ties the new field to this
            // definition instance when it is attached to a context.
            customField.CustomFieldDefinition = definition;
            return customField;
        }

        /// <summary>
        /// Create custom field for a <see cref="CustomFieldDefinition"/>
        /// </summary>
        /// <param name="customFieldValue">The custom field value to set</param>
        /// <param name="definition">related definition</param>
        /// <returns>custom field instance</returns>
        private CustomField GetCustomField(string customFieldValue, CustomFieldDefinition definition)
        {
            var customField = this.entityFactory.Create<CustomField>();
            customField.CustomFieldDefinitionFk = definition.Id;
            customField.Value = customFieldValue;
            customField.CustomFieldDefinition = definition;
            return customField;
        }

        /// <summary>
        /// This follows the same rule as GetCustomField(definition), but only returns the value so
        /// it can be computed once for a bulk insert.
        /// </summary>
        private static string GetCustomFieldValueFromDefinition(CustomFieldDefinition definition)
        {
            return definition.Values.Count() > 1 ?
                definition.Values.FirstOrDefault(v => v.Id == definition.DefaultValueFk)?.Value :
                (definition.Values.Count() == 1 ? definition.Values.ElementAtOrDefault(0).Value : string.Empty);
        }
    }
}
