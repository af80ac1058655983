/*
 * Reads, validates, stores and looks up a person's MNE number, kept on Person as text with a
 * prefix. The prefix is set only when ThreadCurrentCulturesHelper.IsDenmark is true, and reading
 * returns null otherwise. Updating applies the numeric check and then asks the database whether
 * another person already holds the same prefixed value. On a clash it shows a message box naming
 * those people and leaves the person unchanged. Each database query resolves its own context and
 * disposes it when done.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.Model;
using Cyvevia.Bureau.Base.Properties;
using MIMessageBox = Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.Services.Impl
{
    public class MNENumberService : IMNENumberService
    {
        private readonly ISetupConfigurator configurator;

        public MNENumberService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                MNEConstantString = "mne";
            }
        }

        public string MNEConstantString { get; set; }

        public string GetMNENumberFromPerson(Person person)
        {
            if (ThreadCurrentCulturesHelper.IsDenmark && !string.IsNullOrEmpty(person.MNENumber))
            {
                // TrimStart with a char array removes every leading character found in the
                // prefix's character set: a stored "mne123" yields "123".
                return person.MNENumber.TrimStart(MNEConstantString.ToCharArray());
            }

            return null;
        }

        public void UpdatePersonMNENumber(Person person, string mneNumber,out bool isDuplicateExists)
        {
            isDuplicateExists = false;
            // Input that fails the numeric check is ignored: nothing is stored and
            // isDuplicateExists stays false.
            if (person != null && ValidationOfCustomFields.IsTextNumeric(mneNumber))
            {
                if (string.IsNullOrEmpty(mneNumber))
                {
                    person.MNENumber = null;
                }
                else
                {
                    // Outside Denmark the prefix is null and C# concatenation treats null as
                    // empty, so "42" is stored as "42"; in Denmark it becomes "mne42".
                    var updatedMNE = (MNEConstantString + mneNumber).ToLowerInvariant();

                    isDuplicateExists = CheckDuplicateMNENumber(updatedMNE, person.Id);
                    if (!isDuplicateExists)
                    {
                        person.MNENumber = updatedMNE;
                    }
                }
            }
        }

        public string ValidateMNENumber(string mneNumber)
        {
            var result = ValidationOfCustomFields.IsTextNumeric(mneNumber);

            return !result ? "Angiv et nummer mellem 1 og 7 karakterer mellem 0 og 9" : string.Empty;
        }

        public Person GetPersonOnMNENumber(string mneNumber)
        {
            using (var dbContext = configurator.Resolve<IBureauDbContext>())
            {
               // The comparison is exact, so callers must pass the prefixed, lower-cased form that
               // UpdatePersonMNENumber writes.
               return dbContext.People.FirstOrDefault(x=>x.MNENumber==mneNumber);
            }
        }

        private bool CheckDuplicateMNENumber(string mneNumber, int personId)
        {
            using (var dbContext = configurator.Resolve<IBureauDbContext>())
            {
                // Excluding personId means a person's own number never counts as a duplicate; each
                // match becomes a new line holding first and last name, ready for the message.
                var persons = dbContext.People.Where(x => x.MNENumber == mneNumber && x.Id != personId).Select(x => Environment.NewLine +x.FirstName+" "+ x.LastName).ToArray();
                if (persons.Length > 0)
                {
                    var errorMessage = string.Format("{0} '{1}' findes allerede på en anden {2} eller {3}:{4}",
                    ResourcesBureauBase.MNE_Number,mneNumber, ResourcesBureauBase.Functionary, ResourcesBureauBase.Administrator_Lower_Case, string.Concat(persons));
                    // The message box is shown here, so every duplicate found interrupts the user
                    // before true is returned.
                    MIMessageBox.Ok.Show(errorMessage, ResourcesBureauBase.MNE_Number);
                    return true;
                }

                return false;
            }

        }
    }
}
