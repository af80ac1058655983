/*
 * Describes a document attached to a signing request: its display name, full path, stored
 * DigitalSignatureDocument entity and a bindable SmartSign document type.
 */
using Cyvevia.Bureau.Base.Services.MetaDataInfo;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model
{
    [Metadata("Digital Signature Document", SearchComments = "DigitalSignatureDocumentModel")]
    public interface IDigitalSignatureDocumentModel
    {
        string DocumentName { get; set; }

        /// <summary>
        /// FileName has no setter in this contract, so callers can only read it.
        /// </summary>
        string FileName { get; }

        string FullDocumentPath { get; set; }

        DigitalSignatureDocument DigitalSignatureDocument { get; set; }

        IBoundProperty<DocumentType> SelectedSmartSignDocumentTypeB { get; set; }

        void RefreshView();
    }
}
