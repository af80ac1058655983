/*
 * Builds the list of placeholder names that a command's parameter string may use, and substitutes
 * a person's values for them. GetParameters returns the two resource-defined names, followed by
 * every custom field definition name read from a new database context. ReplaceCustomStrings swaps
 * each "<Name>" token in a string for the given person's matching value.
 */
using Cyvevia.Bureau.Data.Contexts;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    public class NjCommandOptionalParameterService : INjCommandOptionalParameterService
    {
        #region Members

        private readonly IUnityContainer container;
        /// <summary>
        /// Both names come from the resource file, so the token text inside the angle brackets
        /// depends on the resource values in effect, not on fixed strings.
        /// </summary>
        private readonly string ClientIdentityName = Properties.ResourcesBureauBase.Client_Number;
        private readonly string SSNName = Properties.ResourcesBureauBase.SSN;

        #endregion Members

        #region Constructor

        public NjCommandOptionalParameterService(IUnityContainer container)
        {
            this.container = container;
        }

        #endregion

        #region INjCommandOptionalParameterService Implementation

        public ObservableCollection<string> GetParameters()
        {
            var parameters = new ObservableCollection<string>();

            // Add the constants
            parameters.Add(ClientIdentityName);
            parameters.Add(SSNName);

            // Add the custom
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // The definitions are read into a list before the loop, so the context is read
                // once and is disposed right after the names are copied.
                var customFieldDefinitions = context.CustomFieldDefinitions.ToList();
                foreach (var customFieldDefinition in customFieldDefinitions)
                {
                    parameters.Add(customFieldDefinition.Name);
                }
            }

            return parameters;
        }

        public string ReplaceCustomStrings(string customString, Cyvevia.Bureau.Data.Entities.Impl.Person person)
	    {
            string returnVal = customString;

            Dictionary<string, string> defaultValues = new Dictionary<string, string>();
            // String.Replace is ordinal and case-sensitive, so a token typed in different case is
            // left in place; a null value removes the token entirely.
            returnVal = returnVal.Replace(String.Format("<{0}>", ClientIdentityName), person.ClientNumber);
            returnVal = returnVal.Replace(String.Format("<{0}>", SSNName), person.Ssn);

            defaultValues.Add(String.Format("<{0}>", ClientIdentityName), person.ClientNumber);
            defaultValues.Add(String.Format("<{0}>", SSNName), person.Ssn);

            // Add the custom
            foreach (var customField in person.CustomFields.Where(x => x.CustomFieldDefinition.IsFiscalYearBond == false))
            {
                // Only fields whose definition is not fiscal-year bound are substituted, and
                // tokens for the others stay in the result. For example, a field Dept with value
                // 42 turns "-d <Dept>" into "-d 42".
                returnVal = returnVal.Replace(String.Format("<{0}>", customField.CustomFieldDefinition.Name), customField.Value);
                defaultValues.Add(String.Format("<{0}>", customField.CustomFieldDefinition.Name), customField.Value);
            }

            return returnVal;
	    }

        #endregion
    }
}
