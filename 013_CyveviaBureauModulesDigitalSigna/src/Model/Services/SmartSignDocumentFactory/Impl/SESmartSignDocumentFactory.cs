using System.Collections.Generic;


using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services.SmartSignDocumentFactory.Impl
{
    /// <summary>
    /// Swedish signing set-up: for each document type, which organization roles sign and in which
    /// groups, plus the default phone country code.
    /// </summary>
    public class SESmartSignDocumentFactory : SmartSignDocumentFactoryBase
    {
        /// <summary>
        /// Builds a new list on every call, so a caller may change the result without affecting
        /// later calls. Each entry pairs a DocumentType with its display name and its ordered
        /// signee groups.
        /// </summary>
        public override List<SmartSignDocumentType> GetSmartSignDocumentTypes()
        {
            // The display names are Swedish text shown as they stand; changing a Name does not
            // change which DocumentType the entry maps to.
            return new List<SmartSignDocumentType>
            {
                // Övriga
                new SmartSignDocumentType
                {
                    // Other documents are signed by a single group holding only Meddelaren.
                    DocumentType = DocumentType.Other,
                    Name = "Övriga",
                    SigneeGroups = new List<SigneeGroup>
                    {
                        // Signeringsgrupp ett
                        new SigneeGroup
                        {
                            // A group's Order and the Order of each participant inside it are kept
                            // equal everywhere in this list; a new participant should take its
                            // group's value, or the two orders disagree.
                            Order = ParticipantDocumentOrder.One,
                            ParticipantDocuments = new List<ParticipantDocument>
                            {
                                new ParticipantDocument
                                {
                                    // Every participant in this file has the Signer role; none is
                                    // only a copy recipient.
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Meddelaren,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                            }
                        },
                    }
                },

                // Årsredovisning
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.Annualreport,
                    Name = "Årsredovisning",
                    SigneeGroups = new List<SigneeGroup>
                    {
                        // Signeringsgrupp ett
                        new SigneeGroup
                        {
                            // In the annual report the company's own roles all share order One, so
                            // they make up one group and come before the bureau and the members.
                            Order = ParticipantDocumentOrder.One,
                            ParticipantDocuments = new List<ParticipantDocument>
                            {
                                new ParticipantDocument
                                {
                                    // The five roles in group one keep the same sequence in the
                                    // annual report and the audit report; keep both in step when
                                    // editing one.
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Ekonomiansvarig,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                                new ParticipantDocument
                                {
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Revisor,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                                new ParticipantDocument
                                {
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Företagsledare,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                                new ParticipantDocument
                                {
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Styrelseledamot,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                                new ParticipantDocument
                                {
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Styrelsesuppleant,
                                    Role = ParticipantDocumentRole.Signer,
                                }
                            }
                        },
                        // Signeringsgrupp två
                        new SigneeGroup
                        {
                            Order = ParticipantDocumentOrder.Two,
                            ParticipantDocuments = new List<ParticipantDocument>
                            {
                                new ParticipantDocument
                                {
                                    // The audit firm signs alone in group two, ordered after the
                                    // company's signers in group one.
                                    Order = ParticipantDocumentOrder.Two,
                                    OrganizationRoleType = OrganizationRoleType.Revisionsbyrå,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                            }
                        },
                        // Signeringsgrupp tre
                        new SigneeGroup
                        {
                            Order = ParticipantDocumentOrder.Three,
                            ParticipantDocuments = new List<ParticipantDocument>
                            {
                                new ParticipantDocument
                                {
                                    // Group three holds the members, ordered after both the
                                    // company's signers and the audit firm.
                                    Order = ParticipantDocumentOrder.Three,
                                    OrganizationRoleType = OrganizationRoleType.Medlem,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                            }
                        },
                    }
                },
                // Revisionsberättelse
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.Revisionsberättelse,
                    Name = "Revisionsberättelse",
                    SigneeGroups = new List<SigneeGroup>
                    {
                        // Signeringsgrupp ett
                        new SigneeGroup
                        {
                            // The audit report repeats the first two groups of the annual report
                            // but has no third group, so members do not sign it.
                            Order = ParticipantDocumentOrder.One,
                            ParticipantDocuments = new List<ParticipantDocument>
                            {
                                new ParticipantDocument
                                {
                                    // Same five roles as group one of the annual report, in the
                                    // same order.
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Ekonomiansvarig,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                                new ParticipantDocument
                                {
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Revisor,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                                new ParticipantDocument
                                {
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Företagsledare,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                                new ParticipantDocument
                                {
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Styrelseledamot,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                                new ParticipantDocument
                                {
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Styrelsesuppleant,
                                    Role = ParticipantDocumentRole.Signer,
                                }
                            }
                        },
                        // Signeringsgrupp två
                        new SigneeGroup
                        {
                            Order = ParticipantDocumentOrder.Two,
                            ParticipantDocuments = new List<ParticipantDocument>
                            {
                                new ParticipantDocument
                                {
                                    // As in the annual report, the audit firm is the only signer
                                    // in group two.
                                    Order = ParticipantDocumentOrder.Two,
                                    OrganizationRoleType = OrganizationRoleType.Revisionsbyrå,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                            }
                        },
                    }
                },
                // Bolagsstämmoprotokoll
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.Bolagsstämmoprotokoll,
                    Name = "Bolagsstämmoprotokoll",
                    SigneeGroups = new List<SigneeGroup>
                    {
                        // Signeringsgrupp tre
                        new SigneeGroup
                        {
                            // The meeting minutes have a single group, yet it keeps order Three
                            // instead of One, matching the members' group in the annual report.
                            // Renumbering it changes the order value this document type carries.
                            Order = ParticipantDocumentOrder.Three,
                            ParticipantDocuments = new List<ParticipantDocument>
                            {
                                new ParticipantDocument
                                {
                                    // Members are the only signers of the meeting minutes.
                                    Order = ParticipantDocumentOrder.Three,
                                    OrganizationRoleType = OrganizationRoleType.Medlem,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                            }
                        },
                    }
                },
                // Attest bokslut
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.AttestBokslut,
                    Name = "Attest bokslutsverifikation",
                    SigneeGroups = new List<SigneeGroup>
                    {
                        // Signeringsgrupp ett
                        new SigneeGroup
                        {
                            // Attestation of the year-end closing voucher: the finance officer
                            // signs first and members second.
                            Order = ParticipantDocumentOrder.One,
                            ParticipantDocuments = new List<ParticipantDocument>
                            {
                                new ParticipantDocument
                                {
                                    // Ekonomiansvarig is the only role in group one for this type.
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Ekonomiansvarig,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                            }
                        },
                        // Signeringsgrupp två
                        new SigneeGroup
                        {
                            Order = ParticipantDocumentOrder.Two,
                            ParticipantDocuments = new List<ParticipantDocument>
                            {
                                new ParticipantDocument
                                {
                                    // Members sign here in group two, while in the annual report
                                    // they sign in group three; each document type numbers its
                                    // groups on its own.
                                    Order = ParticipantDocumentOrder.Two,
                                    OrganizationRoleType = OrganizationRoleType.Medlem,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                            }
                        },
                    }
                },
                // Kontrol bokslut
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.KontrolBokslut,
                    Name = "Kontrolbalansräkning",
                    SigneeGroups = new List<SigneeGroup>
                    {
                        // Signeringsgrupp ett
                        new SigneeGroup
                        {
                            // Control balance sheet: the finance officer and the board sign first,
                            // and Försäkringsgivare follows alone.
                            Order = ParticipantDocumentOrder.One,
                            ParticipantDocuments = new List<ParticipantDocument>
                            {
                                new ParticipantDocument
                                {
                                    // Företagsledare and Revisor do not appear here, unlike in the
                                    // annual report's first group.
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Ekonomiansvarig,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                                new ParticipantDocument
                                {
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Styrelseledamot,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                                new ParticipantDocument
                                {
                                    Order = ParticipantDocumentOrder.One,
                                    OrganizationRoleType = OrganizationRoleType.Styrelsesuppleant,
                                    Role = ParticipantDocumentRole.Signer,
                                }
                            }
                        },
                        // Signeringsgrupp två
                        new SigneeGroup
                        {
                            Order = ParticipantDocumentOrder.Two,
                            ParticipantDocuments = new List<ParticipantDocument>
                            {
                                new ParticipantDocument
                                {
                                    // Försäkringsgivare is the only signer in group two.
                                    Order = ParticipantDocumentOrder.Two,
                                    OrganizationRoleType = OrganizationRoleType.Försäkringsgivare,
                                    Role = ParticipantDocumentRole.Signer,
                                },
                            }
                        },
                    }
                },
                 // Uppdragsbrev för redovisnings/rådgivningsuppdrag
                new SmartSignDocumentType
                 {
                     DocumentType = DocumentType.CustomerUppdragsbrevVidRedovisningsUppdrag,
                     Name = "Uppdragsbrev för redovisnings/rådgivningsuppdrag",
                     SigneeGroups = new List<SigneeGroup>
                     {
                         // Signeringsgrupp ett
                         new SigneeGroup
                         {
                             // Engagement letter for accounting or advisory work: the member signs
                             // first, Meddelaren second.
                             Order = ParticipantDocumentOrder.One,
                             ParticipantDocuments = new List<ParticipantDocument>
                             {
                                 new ParticipantDocument
                                 {
                                     // Medlem is the only role in group one for this type.
                                     Order = ParticipantDocumentOrder.One,
                                     OrganizationRoleType = OrganizationRoleType.Medlem,
                                     Role = ParticipantDocumentRole.Signer,
                                 },
                             }
                         },
                         // Signeringsgrupp två
                         new SigneeGroup
                         {
                             Order = ParticipantDocumentOrder.Two,
                             ParticipantDocuments = new List<ParticipantDocument>
                             {
                                 new ParticipantDocument
                                 {
                                     // Meddelaren signs after the member group.
                                     Order = ParticipantDocumentOrder.Two,
                                     OrganizationRoleType = OrganizationRoleType.Meddelaren,
                                     Role = ParticipantDocumentRole.Signer,
                                 },
                             }
                         },
                     }
                 },

                 // Uppdragsbrev för revisionsuppdrag
                 new SmartSignDocumentType
                 {
                     DocumentType = DocumentType.CustomerUppdragsbrevVidRevisionsUppdrag,
                     Name = "Uppdragsbrev för revisionsuppdrag",
                     SigneeGroups = new List<SigneeGroup>
                         {
                             // Signeringsgrupp ett
                             new SigneeGroup
                             {
                                 // Engagement letter for audit work: Försäkringsgivare signs first
                                 // in place of Medlem, and Meddelaren again comes second.
                                 Order = ParticipantDocumentOrder.One,
                                 ParticipantDocuments = new List<ParticipantDocument>
                                 {
                                     new ParticipantDocument
                                     {
                                         // This role takes group one here but group two on the
                                         // control balance sheet.
                                         Order = ParticipantDocumentOrder.One,
                                         OrganizationRoleType = OrganizationRoleType.Försäkringsgivare,
                                         Role = ParticipantDocumentRole.Signer,
                                     },
                                 }
                             },
                             // Signeringsgrupp två
                             new SigneeGroup
                             {
                                 Order = ParticipantDocumentOrder.Two,
                                 ParticipantDocuments = new List<ParticipantDocument>
                                 {
                                     new ParticipantDocument
                                     {
                                         // Same closing signer as the accounting engagement
                                         // letter.
                                         Order = ParticipantDocumentOrder.Two,
                                         OrganizationRoleType = OrganizationRoleType.Meddelaren,
                                         Role = ParticipantDocumentRole.Signer,
                                     },
                                 }
                             },
                         }
                 },

        };
        }

        /// <summary>
        /// Phone numbers use the Swedish calling code when no other country code is given.
        /// </summary>
        public override string DefaultCountryCode => "+46";
    }
}
