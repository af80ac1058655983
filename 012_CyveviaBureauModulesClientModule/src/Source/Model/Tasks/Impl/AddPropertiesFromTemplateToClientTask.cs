using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl
{
    /// <summary>
    /// Copies a person template onto a client: its folder template, the time-tracked flag, the
    /// custom field values and its operations. The definition is the XML that
    /// SaveClientAsTemplateVM writes (/client/timetracked, /client/customfields/customfield,
    /// /client/operations/operation). Nothing is saved here; the caller saves the context.
    /// </summary>
    public class AddPropertiesFromTemplateToClientTask : IAddPropertiesFromTemplateToClientTask
    {
        private const int CustomFieldDropDownListTypeId = 1;

        private readonly ISetupConfigurator configurator;

        public AddPropertiesFromTemplateToClientTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public void Do(PersonTemplate personTemplate, Person client, IBureauDbContext context)
        {
            client.FolderTemplateFk = personTemplate.FolderTemplateFk;

            var definition = new XmlDocument();
            definition.LoadXml(personTemplate.Definition);

            XmlNode timeTrackedNode = definition.SelectSingleNode("/client/timetracked");
            bool timeTracked;
            if (timeTrackedNode != null && bool.TryParse(timeTrackedNode.InnerXml, out timeTracked))
            {
                client.IsTimeTracked = timeTracked;
            }

            foreach (XmlNode customFieldNode in definition.SelectNodes("/client/customfields/customfield"))
            {
                SetCustomField(context, client, customFieldNode);
            }

            foreach (XmlNode operationNode in definition.SelectNodes("/client/operations/operation"))
            {
                AddOperation(context, client, Convert.ToInt32(operationNode.Attributes.GetNamedItem("operationtypeid").Value));
            }
        }

        /// <summary>
        /// The client's field must have the template's definition and type. A dropdown takes the
        /// template value only if the definition still offers it, else the definition's default
        /// value, else its first value.
        /// </summary>
        private static void SetCustomField(IBureauDbContext context, Person client, XmlNode customFieldNode)
        {
            var definitionId = Convert.ToInt32(customFieldNode.Attributes.GetNamedItem("customfielddefinitionid").Value);
            var type = Convert.ToInt32(customFieldNode.Attributes.GetNamedItem("type").Value);
            var value = WebUtility.HtmlDecode(customFieldNode.Attributes.GetNamedItem("value").Value);

            var customField = client.CustomFields.FirstOrDefault(x => x.CustomFieldDefinitionFk == definitionId && x.CustomFieldDefinition.CustomFieldTypeFk == type);
            if (customField == null)
                return;

            var fieldDefinition = customField.CustomFieldDefinition;
            if (fieldDefinition.CustomFieldTypeFk == CustomFieldDropDownListTypeId && !fieldDefinition.Values.Any(x => x.Value == value))
            {
                var defaultValue = context.CustomFieldValues.FirstOrDefault(x => x.Id == fieldDefinition.DefaultValueFk) ?? fieldDefinition.Values.FirstOrDefault();
                if (defaultValue == null)
                    return;
                value = defaultValue.Value;
            }

            customField.Value = value;
        }

        /// <summary>
        /// Inactive, deleted and unknown operation types are left out. A type with periods is added
        /// once per fiscal year of the client, any other type once without a year.
        /// </summary>
        private void AddOperation(IBureauDbContext context, Person client, int operationTypeId)
        {
            var operationType = context.ClientOperationTypes.FirstOrDefault(x => x.Id == operationTypeId);
            if (operationType == null || !operationType.IsActive || operationType.IsDeleted)
                return;

            var addOperationTask = configurator.Resolve<IAddOperationTask>();
            var periodType = operationType.OperationPeriodType;
            bool hasPeriods = periodType.PeriodsPerYear != null || periodType.WeekBasedPeriodType != default(WeekSubTypeEnum);
            var fiscalYears = hasPeriods ? client.FiscalYears.ToList() : new List<FiscalYear> { null };
            foreach (var fiscalYear in fiscalYears)
            {
                addOperationTask.AddOperation(context, client, operationType, fiscalYear, null);
            }
        }
    }
}
