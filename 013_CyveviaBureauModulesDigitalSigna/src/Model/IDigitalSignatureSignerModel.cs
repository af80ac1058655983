/*
 * Describes one signer of a signing request: the internal person id, participant details, and
 * bindable properties for signee group, organization role and whether it came from a template.
 * Further bindable properties hold phone, country code, email, name, surname and validity.
 */
using Cyvevia.Bureau.Base.Services.MetaDataInfo;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model
{
    [Metadata("Digital Signature Signer", SearchComments = "DigitalSignatureSignerModel")]
    public interface IDigitalSignatureSignerModel
    {
        int InternalSignerPersonId { get; set; }

        ParticipantDocument ParticipantInfo { get; set; }

        IBoundProperty<ParticipantDocumentOrder> SigneeGroupB { get; set; }

        IBoundProperty<OrganizationRoleType> RoleB { get; set; }

        IBoundProperty<bool> IsSignerFromTemplateB { get; set; }

        IBoundProperty<string> PhoneNumberB { get; set; }

        IBoundProperty<string> CountryCodeB { get; set; }

        IBoundProperty<string> EmailB { get; set; }

        IBoundProperty<bool> IsValidB { get; set; }

        IBoundProperty<string> NameB { get; set; }

        IBoundProperty<string> SurnameB { get; set; }

        /// <summary>
        /// Unlike the other display values, SignerRoles is a plain string, not a bound property.
        /// </summary>
        string SignerRoles { get; set; }
    }
}
