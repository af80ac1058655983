/*
 * Describes a copy recipient row: the Person and the case file it belongs to. Bound properties
 * carry its selection state, validity, name, surname and email for the view.
 */
using Cyvevia.Bureau.Base.Services.MetaDataInfo;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model
{
    [Metadata("Digital Signature Copy Recipient", SearchComments = "DigitalSignatureCopyRecipientModel")]
    public interface IDigitalSignatureCopyRecipientModel
    {
        Person Person { get; set; }

        DigitalSignatureCaseFile CaseFile { get; set; }

        IBoundProperty<bool> IsSelectedB { get; set; }

        /// <summary>
        /// Selectability is a separate bound flag from selection, so the two can differ.
        /// </summary>
        IBoundProperty<bool> IsSelectableB { get; set; }

        IBoundProperty<bool> IsValidB { get; set; }

        IBoundProperty<string> NameB { get; set; }

        IBoundProperty<string> SurnameB { get; set; }

        IBoundProperty<string> EmailB { get; set; }
    }
}
