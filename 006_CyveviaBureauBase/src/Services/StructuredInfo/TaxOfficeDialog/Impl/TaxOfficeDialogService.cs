/*
 * Opens a tax office picker for a Person or a BureauInformation object and writes the chosen
 * office back onto it. Show checks which of the two types it received and uses the current code
 * and name as the preselection. It then opens the matching StructuredInfoManager dialog. It copies
 * the four returned values onto the object only when the dialog returned a code.
 */
using Cyvevia.Base.Services.StructuredInfoManagement;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.StructuredInfo.TaxOfficeDialog.Impl
{
    public class TaxOfficeDialogService : ITaxOfficeDialogService
    {
        private ISetupConfigurator configurator;

        public TaxOfficeDialogService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public void Show(object objectWithTaxOffice)
        {
            Person person = objectWithTaxOffice as Person;
            BureauInformation bureauInformation = objectWithTaxOffice as BureauInformation;
            string preSelectedCode = null;
            string preSelectedTaxOfficeName = string.Empty;
            // The null passed in comes back unchanged when neither object holds a code.
            preSelectedCode = this.GetPreSelectedCode(person, bureauInformation, preSelectedCode, out preSelectedTaxOfficeName);
            string code = null;
            string name = null;
            string address = null;
            string postalAddress = null;
            if (person != null)
            {
                // A person gets the full tax office dialog with both code and name preselected.
                // The bureau branch below uses the respite dialog and passes only the code.
                Cyvevia.Base.Services.StructuredInfoManagement.StructuredInfoManager.ShowTaxOfficesDialog(preSelectedCode, preSelectedTaxOfficeName, out code, out name, out address, out postalAddress);
            }
            else if (bureauInformation != null)
            {
                Cyvevia.Base.Services.StructuredInfoManagement.StructuredInfoManager.ShowRespiteTaxOfficesDialog(preSelectedCode, out code, out name, out address, out postalAddress);
            }
            // The code stays null when the dialog returned none or the argument was neither type,
            // and in that case the object is left unchanged.
            if (code != null)
            {
                this.SetTaxOfficeInfo(person, bureauInformation, code, name, address, postalAddress);
            }
        }

        private void SetTaxOfficeInfo(Person person, BureauInformation bureauInformation, string code, string name, string address, string postalAddress)
        {
            if (person != null)
            {
                if (person.TaxOffice == null)
                {
                    // A person without a tax office gets a new one, so the assignments below have
                    // an object to write to.
                    person.TaxOffice = new TaxOffice();
                }
                person.TaxOffice.Code = code;
                person.TaxOffice.Name = name;
                person.TaxOffice.Address = address;
                person.TaxOffice.PostalAddress = postalAddress;
            }
            else if (bureauInformation != null)
            {
                bureauInformation.TaxOfficeCode = code;
                bureauInformation.TaxOfficeName = name;
                bureauInformation.TaxOfficeAddress = address;
                // For a bureau, the fourth dialog value goes into TaxOfficePostalCode; for a
                // person, it goes into PostalAddress.
                bureauInformation.TaxOfficePostalCode = postalAddress;
            }
        }

        private string GetPreSelectedCode(Person person, BureauInformation bureauInformation, string preSelectedCode, out string preSelectedTaxOfficeName)
        {
            preSelectedTaxOfficeName = string.Empty;
            // For a person, an existing tax office is preselected even if its code is empty; a
            // bureau's values are used only when its code is not empty.
            if (person != null)
            {
                if (person.TaxOffice != null)
                {
                    preSelectedCode = person.TaxOffice.Code;
                    preSelectedTaxOfficeName = person.TaxOffice.Name;
                }
            }
            else if (bureauInformation != null && !string.IsNullOrEmpty(bureauInformation.TaxOfficeCode))
            {
                preSelectedCode = bureauInformation.TaxOfficeCode;
                preSelectedTaxOfficeName = bureauInformation.TaxOfficeName;
            }
            return preSelectedCode;
        }
    }
}
