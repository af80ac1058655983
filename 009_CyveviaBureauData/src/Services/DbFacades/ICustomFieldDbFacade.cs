/*
 * Declares the contract for custom field definitions and values, and for attaching them to Person
 * records. Most members take an IBureauDbContext from the caller, so the caller decides which unit
 * of work the changes join. GetCustomFieldDefinition and CreateNewCustomFieldDefinition take no
 * context. AddFiscalCustomField links a person id to a new and a previous FiscalYear.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;
using System;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    /// <summary>
    /// Inheriting IDisposable means whoever obtains an implementation owns it and must dispose it,
    /// for example with a using block.
    /// </summary>
    public interface ICustomFieldDbFacade : IDisposable
    {
        CustomFieldDefinition GetCustomFieldDefinition(int customFieldDefinitionId);

        /// <summary>
        /// None of the three flags has a default, so every caller must state isNewField,
        /// personTypeIsChanged and yearBondIsChanged explicitly.
        /// </summary>
        bool AddAllCustomFieldToPeople(CustomFieldDefinition definition, IBureauDbContext context, bool isNewField, bool personTypeIsChanged, bool yearBondIsChanged);
        bool AddCustomFieldToPeople(CustomFieldDefinition definition, IBureauDbContext context);
        bool DeleteOldCustomFieldFromPeople(IBureauDbContext context, CustomFieldDefinition definition);
        CustomFieldDefinition AddCustomFieldDefinition(
            IBureauDbContext context,
            string name,
            int typeId,
            bool isValidForClients,
            bool isValidForAdmins,
            bool isValidForFunctionaries,
            string description,
            string defaultValue,
            ICollection<CustomFieldValue> values = null);

        /// <summary>
        /// Unlike the overload above, this one takes an already built definition. isSaveContext
        /// defaults to true, and values defaults to null in both overloads.
        /// </summary>
        CustomFieldDefinition AddCustomFieldDefinition(
            IBureauDbContext context,
            CustomFieldDefinition definition,
            string defaultValue,
            ICollection<CustomFieldValue> values = null,
            bool isSaveContext = true);

        void DeleteCustomFieldDefinition(IBureauDbContext nullableContext, CustomFieldDefinition definition);
        void DeleteCustomFieldValue(IBureauDbContext context, CustomFieldValue value);

        void AddMissingCustomFieldsToPerson(IBureauDbContext context, Person person);
        void DeleteCustomFieldsFromPerson(IBureauDbContext context, Person person);
        /// <summary>
        /// Has the same argument list as the first AddCustomFieldDefinition overload except for the
        /// context, which this method does not take.
        /// </summary>
        CustomFieldDefinition CreateNewCustomFieldDefinition(string name, int typeId, bool isValidForClients,
            bool isValidForAdmins, bool isValidForFunctionaries, string description, string defaultValue,
            ICollection<CustomFieldValue> values = null);

        void AddFiscalCustomField(IBureauDbContext context, int personId, FiscalYear newFiscalYear,
            FiscalYear previousFiscalYear);
    }
}
