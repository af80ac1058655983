/*
 * Ties a named document type to the signee groups that sign it, each group holding an order and
 * participant documents.
 */
using System.Collections.Generic;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model
{
    public class SmartSignDocumentType
    {            
        public string Name { get; set; }
        public DocumentType DocumentType { get; set; }        
        public List<SigneeGroup> SigneeGroups { get; set; }
    }
}
