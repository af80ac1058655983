/*
 * Holds one copy recipient's editable fields as bound properties and recomputes IsValidB whenever
 * the name or e-mail changes.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Impl
{
    /// <summary>
    /// One possible copy recipient of a case file. IsValidB follows the name and e-mail; a new recipient may be
    /// selected once it is valid (the dialog's ValidateCopyRecipients sets IsSelectableB from IsValidB).
    /// </summary>
    public class DigitalSignatureCopyRecipientModel : IDigitalSignatureCopyRecipientModel
    {
        public DigitalSignatureCopyRecipientModel(ISetupConfigurator configurator)
        {
            this.IsSelectedB = configurator.Create<bool>();
            this.IsSelectableB = configurator.Create<bool>(true);
            this.IsValidB = configurator.Create<bool>();
            this.NameB = configurator.Create<string>();
            this.SurnameB = configurator.Create<string>();
            this.EmailB = configurator.Create<string>();

            // Only name and e-mail are watched; the surname has no hook and never affects
            // validity.
            this.NameB.After = o => this.Revalidate();
            this.EmailB.After = o => this.Revalidate();
        }

        public Person Person { get; set; }

        public DigitalSignatureCaseFile CaseFile { get; set; }

        public IBoundProperty<bool> IsSelectedB { get; set; }

        public IBoundProperty<bool> IsSelectableB { get; set; }

        public IBoundProperty<bool> IsValidB { get; set; }

        public IBoundProperty<string> NameB { get; set; }

        public IBoundProperty<string> SurnameB { get; set; }

        public IBoundProperty<string> EmailB { get; set; }

        private void Revalidate()
        {
            // Valid needs a first name with at least one non-space character and an e-mail that
            // DigitalSignatureEmail.IsValid accepts; a blank name makes the recipient invalid
            // whatever the e-mail.
            var isValid = !string.IsNullOrWhiteSpace(this.NameB.Value) && DigitalSignatureEmail.IsValid(this.EmailB.Value);
            // Assigned only on a real change, so an edit that leaves validity as it was does not
            // write IsValidB.
            if (this.IsValidB.Value != isValid)
            {
                this.IsValidB.Value = isValid;
            }
        }
    }
}
