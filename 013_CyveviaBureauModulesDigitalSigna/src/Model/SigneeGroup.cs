/*
 * Pairs a signing order with its participant documents and turns that order into a localized label
 * from the module's resource strings, so a group can be shown directly in lists or combo boxes
 * that call ToString.
 */
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model
{
    public class SigneeGroup
    {
        public ParticipantDocumentOrder Order { get; set; }
        public System.Collections.Generic.List<ParticipantDocument> ParticipantDocuments { get; set; }
        public override string ToString()
        {
            switch (this.Order)
            {
                case ParticipantDocumentOrder.None:
                    return ResourcesDigitalSignature.DigitalSignatureSignerGroupNone;
                case ParticipantDocumentOrder.Group1:
                    return ResourcesDigitalSignature.DigitalSignatureSignerGroup1;
                case ParticipantDocumentOrder.Group2:
                    return ResourcesDigitalSignature.DigitalSignatureSignerGroup2;
                case ParticipantDocumentOrder.Group3:
                    return ResourcesDigitalSignature.DigitalSignatureSignerGroup3;
                // Any order value not listed above gets the same label as None, so displaying a
                // group never fails on an unexpected value.
                default:
                    return ResourcesDigitalSignature.DigitalSignatureSignerGroupNone;
            }
        }

    }
}
