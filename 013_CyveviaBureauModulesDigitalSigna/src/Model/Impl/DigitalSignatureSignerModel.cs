/*
 * Holds one signer's editable fields as bound properties made by the setup configurator and
 * derives a validity flag from two of them. The constructor hooks Revalidate to the After
 * callbacks of the name and e-mail properties, so IsValidB is recomputed only when one of those
 * two is set. Revalidate needs a non-blank name and an e-mail that passes DigitalSignatureEmail's
 * pattern. Surname, phone, country code and template flag never take part in validity. Setting
 * ParticipantInfo copies the role slot's values into RoleB and SigneeGroupB.
 */
using System.Text.RegularExpressions;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Impl
{
    /// <summary>
    /// One signer row of the signing dialogs. Setting ParticipantInfo (the role slot of the chosen document type)
    /// sets the signer's role and signing group; IsValidB follows the name and e-mail (a company signer has no surname).
    /// </summary>
    public class DigitalSignatureSignerModel : IDigitalSignatureSignerModel
    {
        private ParticipantDocument participantInfo;

        public DigitalSignatureSignerModel(ISetupConfigurator configurator)
        {
            this.SigneeGroupB = configurator.Create<ParticipantDocumentOrder>();
            this.RoleB = configurator.Create<OrganizationRoleType>();
            this.IsSignerFromTemplateB = configurator.Create<bool>();
            this.PhoneNumberB = configurator.Create<string>();
            this.CountryCodeB = configurator.Create<string>();
            this.EmailB = configurator.Create<string>();
            this.IsValidB = configurator.Create<bool>();
            this.NameB = configurator.Create<string>();
            this.SurnameB = configurator.Create<string>();

            // The value passed to each hook is ignored; Revalidate rereads both properties, so
            // either change checks the full pair.
            this.NameB.After = o => this.Revalidate();
            this.EmailB.After = o => this.Revalidate();
        }

        public int InternalSignerPersonId { get; set; }

        public ParticipantDocument ParticipantInfo
        {
            get { return this.participantInfo; }
            set
            {
                this.participantInfo = value;
                // A null slot is stored, but RoleB and SigneeGroupB keep their previous values.
                if (value != null)
                {
                    this.RoleB.Value = value.OrganizationRoleType;
                    this.SigneeGroupB.Value = value.Order;
                }
            }
        }

        public IBoundProperty<ParticipantDocumentOrder> SigneeGroupB { get; set; }

        public IBoundProperty<OrganizationRoleType> RoleB { get; set; }

        public IBoundProperty<bool> IsSignerFromTemplateB { get; set; }

        public IBoundProperty<string> PhoneNumberB { get; set; }

        public IBoundProperty<string> CountryCodeB { get; set; }

        public IBoundProperty<string> EmailB { get; set; }

        public IBoundProperty<bool> IsValidB { get; set; }

        public IBoundProperty<string> NameB { get; set; }

        public IBoundProperty<string> SurnameB { get; set; }

        public string SignerRoles { get; set; }

        private void Revalidate()
        {
            var isValid = !string.IsNullOrWhiteSpace(this.NameB.Value) && DigitalSignatureEmail.IsValid(this.EmailB.Value);
            // IsValidB is assigned only when the result flips, not on every name or e-mail edit.
            if (this.IsValidB.Value != isValid)
            {
                this.IsValidB.Value = isValid;
            }
        }
    }

    /// <summary>
    /// The e-mail form the signing dialog's e-mail cells accept (the same pattern as the view's check).
    /// </summary>
    internal static class DigitalSignatureEmail
    {
        private static readonly Regex Pattern = new Regex(@"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,}$");

        public static bool IsValid(string email)
        {
            return !string.IsNullOrEmpty(email) && Pattern.IsMatch(email.Trim());
        }
    }
}
