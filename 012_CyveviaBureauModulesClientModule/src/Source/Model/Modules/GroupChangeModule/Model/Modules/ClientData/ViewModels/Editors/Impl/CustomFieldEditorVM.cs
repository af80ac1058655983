/*
 * Edits one custom field across a group of persons. The caller sets the definition Id and Type,
 * then Init loads that definition's default value into NewValueB and attaches a decimal or date
 * check. Decorate is then called for each person to write the value. For year-bound fields, the
 * constructor loads the fiscal year end years, and Decorate only matches a field whose fiscal year
 * ends in SelectedEndYear. Id and Type must be set before Init, which reads both. Decorate always
 * returns null and reports a skipped year-bound person through YearBoundFieldUpdateIgnored
 * instead.
 */
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.Model;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl
{
    internal class CustomFieldEditorVM : EditorVM, ICustomFieldEditorVM
    {
        private readonly IEntityFactory      entityFactory;
        private readonly IUnityContainer     container;
        private readonly IFiscalYearDataFacade fiscalYearDataFacade;

        /// <summary>
        /// Builds the year list once; if the facade returns no years, the list is empty and
        /// SelectedEndYear falls back to 0.
        /// </summary>
        public CustomFieldEditorVM(IUnityContainer container, EditorType editorType = EditorType.General)
            : base(editorType)
        {
            this.container = container;
            entityFactory = container.Resolve<IEntityFactory>();
            fiscalYearDataFacade = container.Resolve<IFiscalYearDataFacade>();

            FiscalYearEndYears = GetYears();
            SelectedEndYear = FiscalYearEndYears.FirstOrDefault();
        }

        public DateTime MinSqlDateTime
        {
            get
            {
                return DateTimeHelper.MinSqlDateTime();
            }
        }

        public Int32 Id { get; set; }

        public ICollection<String> ComboBoxItems { get; set; }

        public CustomFieldTypeEnum Type { get; set; }

        public Int32 SortOrder { get; set; }


        public Boolean IsYearBound { get; set; }
        public Int32 SelectedEndYear { get; set; }
        public List<int> FiscalYearEndYears { get; set; }


        public Boolean YearBoundFieldUpdateIgnored { get; set; }

        

        /// <summary>
        /// SingleOrDefault throws if a person holds two matching fields. A missing year-bound field
        /// is never created and only raises the flag. A missing plain field is created and attached
        /// only on a real run. NewValueB.Value is stored as its ToString text.
        /// </summary>
        public override String Decorate(Person person, Boolean isTestRun)
        {
            // Reset on every call, so the flag only describes the most recent person.
            YearBoundFieldUpdateIgnored = false;

            CustomField customField = IsYearBound
                ? person.CustomFields.SingleOrDefault(x => x.CustomFieldDefinitionFk == Id && x.FiscalYear.EndDate.Year == SelectedEndYear)
                : person.CustomFields.SingleOrDefault(x => x.CustomFieldDefinitionFk == Id);

            if (customField == null)
            {
                if (IsYearBound)
                {
                    YearBoundFieldUpdateIgnored = true;
                    return null;
                }

                if (isTestRun)
                    return null;

                customField = entityFactory.Create<CustomField>();
                customField.CustomFieldDefinitionFk = this.Id;
                person.CustomFields.Add(customField);
            }
            
            if (isTestRun)
                return null;

            customField.Value = NewValueB.Value.ToString();
            return null;
        }

        public override void Init()
        {
            base.Init();

            // The definition and its Values are read inside this context, which is disposed at the
            // end of the block.
            using (IBureauDbContext context = container.Resolve<IBureauDbContext>())
            {
                CustomFieldDefinition custFieldDef = context
                    .CustomFieldDefinitions
                    .SingleOrDefault(x => x.Id == Id);

                if (custFieldDef != null)
                {
                    // With several values, the one whose Id equals DefaultValueFk is used: Values
                    // with Ids 3 and 7 and DefaultValueFk 7 give value 7. If none matches, value
                    // stays null and NewValueB is left unchanged. A single value is used directly;
                    // with no values nothing is set.
                    CustomFieldValue value = null;
                    if (custFieldDef.Values.Count > 1)
                        value = custFieldDef.Values.FirstOrDefault(x => x.Id == custFieldDef.DefaultValueFk);
                    else
                        value = custFieldDef.Values.FirstOrDefault();
                    
                    if (value != null)
                    {
                        NewValueB.Value = value.Value;
                    }

                    if (Type == CustomFieldTypeEnum.Numeric ||
                        Type == CustomFieldTypeEnum.Currency)
                    {
                        // Numeric and Currency both use the decimal check, so a message about
                        // integers also covers decimal input.
                        NewValueB.ValidationFunc = o => Validate(o);
                    }

                    // Types other than Numeric, Currency and Date get no validation function here.
                    if (Type == CustomFieldTypeEnum.Date)
                    {
                        NewValueB.ValidationFunc = o => ValidateDate(o);
                    }
                }
            }
        }


        /// <summary>
        /// Null or the empty-string object gives String.Empty and leaves IsValidB as it was.
        /// Decimal text gives null and sets IsValidB true; anything else sets it false and returns
        /// the error text.
        /// </summary>
        private String Validate(Object value)
        {
            if (value == null || ReferenceEquals(value, ""))
                return String.Empty;

            if (ValidationOfCustomFields.IsDecimal(value.ToString()))
            {
                IsValidB.Value = true;
                return null;
            }
            IsValidB.Value = false;
            return "Please enter only integers";
        }

        /// <summary>
        /// Follows the same pattern as Validate, but uses the date check and the resource error
        /// message.
        /// </summary>
        private String ValidateDate(Object value)
        {
            if (value == null || ReferenceEquals(value, ""))
                return String.Empty;

            if (ValidationOfCustomFields.IsDate(value.ToString()))
            {
                IsValidB.Value = true;
                return null;
            }
            IsValidB.Value = false;
            return ResourcesBureauBase.Custom_Field_Date_Error;
        }

        #region Private methods

        private List<Int32> GetYears()
        {
            return fiscalYearDataFacade.GetAllYearsInFiscalYearPeriods().ToList();
        }
        #endregion
    }
}
