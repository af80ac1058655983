/*
 * Builds the Danish catalogue of signing templates. It is a fixed list in which each document kind
 * gets a display name and one or more signee groups, and each group names the organization role
 * types marked as signatories. GetSmartSignDocumentTypes overrides a base-class member and builds
 * the whole object graph from literals on every call. No state is shared between calls, so a
 * caller can change the list or its items without affecting what the next call returns.
 * DefaultCountryCode is a second override that returns a constant string, and nothing in the class
 * reads input.
 */
using System.Collections.Generic;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services.SmartSignDocumentFactory.Impl
{
    /// <summary>
    /// Dansk implementation af ISmartSignDocumentFactory
    /// </summary>
    public class DKSmartSignDocumentFactory : SmartSignDocumentFactoryBase
    {
        /// <summary>
        /// Returns document templates used in Denmark
        /// </summary>
        /// <returns></returns>
        public override List<SmartSignDocumentType> GetSmartSignDocumentTypes()
        {
            // The collection initializer creates 20 SmartSignDocumentType entries, and the order
            // written here is the order callers receive. Each DocumentType value appears only once
            // in the list, so matching on DocumentType finds at most one entry. Two entries have
            // similar Danish names, Regnskabserklæring and "Regnskabserklæring, årsrapport", but
            // they map to different DocumentType values with different signees.
            List<SmartSignDocumentType> types = new List<SmartSignDocumentType>
            {
                new SmartSignDocumentType
                {
                    // DocumentType.Unknown still gets a full template rather than being left out.
                    // It has one group with a single Customer signatory, the same shape used for
                    // BFSignContract and BFSignReferat, so unclassified documents can still be
                    // sent to one signer.
                    DocumentType = DocumentType.Unknown,
                    Name = "Øvrige",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // Every group in the list sets its own Order, and every
                                // ParticipantDocument inside it repeats that same value. Here both
                                // are First. Anyone adding a group or participant has to set both
                                // values together, or this rule that the whole list keeps will
                                // break.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // Role is ParticipantDocumentRole.Signatory on all
                                                // 68 participant entries in this method. No other
                                                // role value is used, so the participants differ
                                                // only by OrganizationRoleType and by Order.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Customer,
                                                Role = ParticipantDocumentRole.Signatory
                                            }
                                    }
                            }
                        }
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFAccountDeclaration,
                    Name = "Regnskabserklæring, årsrapport",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup {
                                // The annual-report account declaration has one First group with
                                // three signatories: Manager, Accountant and Chairman. The
                                // BFTaxReturn entry further down has exactly the same signee
                                // structure. A change meant for both must be made in both places,
                                // because nothing is shared between entries.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                {
                                    new ParticipantDocument
                                        {
                                            // The three participants in this group all carry Order
                                            // First. In this data they differ only by role type
                                            // and by their position in the list, and nothing here
                                            // orders them against each other.
                                            Order = ParticipantDocumentOrder.First,
                                            OrganizationRoleType = OrganizationRoleType.Manager,
                                            Role = ParticipantDocumentRole.Signatory,
                                        },
                                    new ParticipantDocument
                                        {
                                            Order = ParticipantDocumentOrder.First,
                                            OrganizationRoleType = OrganizationRoleType.Accountant,
                                            Role = ParticipantDocumentRole.Signatory,
                                        },
                                    new ParticipantDocument
                                        {
                                            Order = ParticipantDocumentOrder.First,
                                            OrganizationRoleType = OrganizationRoleType.Chairman,
                                            Role = ParticipantDocumentRole.Signatory,
                                        },
                                }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFAnnualReport,
                    Name = "Årsrapport",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // Årsrapport is the widest template in the list. It has three
                                // groups: First with five role types, Second with OwnerEmployee,
                                // and Third with Supervisor. That gives 5 + 1 + 1 = 7 participant
                                // entries, the most of any document kind.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                        {
                                            new ParticipantDocument
                                                {
                                                    // The First group for the annual report lists
                                                    // Manager, Accountant, Chairman, Owner and
                                                    // OwnerPerson. The same five roles appear in the
                                                    // First groups of BFReviewBill,
                                                    // BFInternalAccounting, BFSignAccessionProtocol and
                                                    // BFSignAgreementLetter.
                                                    Order = ParticipantDocumentOrder.First,
                                                    OrganizationRoleType = OrganizationRoleType.Manager,
                                                    Role = ParticipantDocumentRole.Signatory,
                                                },
                                            new ParticipantDocument
                                                {
                                                    Order = ParticipantDocumentOrder.First,
                                                    OrganizationRoleType = OrganizationRoleType.Accountant,
                                                    Role = ParticipantDocumentRole.Signatory,
                                                },
                                            new ParticipantDocument
                                                {
                                                    Order = ParticipantDocumentOrder.First,
                                                    OrganizationRoleType = OrganizationRoleType.Chairman,
                                                    Role = ParticipantDocumentRole.Signatory,
                                                },
                                            new ParticipantDocument
                                                {
                                                    Order = ParticipantDocumentOrder.First,
                                                    OrganizationRoleType = OrganizationRoleType.Owner,
                                                    Role = ParticipantDocumentRole.Signatory,
                                                },
                                            new ParticipantDocument
                                                {
                                                    Order = ParticipantDocumentOrder.First,
                                                    OrganizationRoleType = OrganizationRoleType.OwnerPerson,
                                                    Role = ParticipantDocumentRole.Signatory,
                                                },
                                        }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Second,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // OwnerEmployee is placed in a Second group in every
                                                // template that lists it, with one exception. In
                                                // BFSignCoverLetter it is the only signatory and
                                                // sits in a First group.
                                                Order = ParticipantDocumentOrder.Second,
                                                OrganizationRoleType = OrganizationRoleType.OwnerEmployee,
                                                Role = ParticipantDocumentRole.Signatory,
                                            }
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Third,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // Supervisor only ever appears in a Third group.
                                                // That holds for Årsrapport, Specifikationshæfte,
                                                // Generalforsamlingsreferat and Simpel årsrapport.
                                                Order = ParticipantDocumentOrder.Third,
                                                OrganizationRoleType = OrganizationRoleType.Supervisor,
                                                Role = ParticipantDocumentRole.Signatory,
                                            }
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFSpecificationBook,
                    Name = "Specifikationshæfte",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The specification book copies the annual-report layout but
                                // leaves Chairman out of the First group. That gives 4 + 1 + 1 = 6
                                // participant entries across three groups.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // The First-group roles here are Manager,
                                                // Accountant, Owner and OwnerPerson, each marked
                                                // Order First to match the enclosing group.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Manager,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Accountant,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Owner,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.OwnerPerson,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Second,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // The second group holds a single OwnerEmployee
                                                // signatory. Its Order is Second on both the group
                                                // and the participant, as everywhere else in the
                                                // list.
                                                Order = ParticipantDocumentOrder.Second,
                                                OrganizationRoleType = OrganizationRoleType.OwnerEmployee,
                                                Role = ParticipantDocumentRole.Signatory,
                                            }
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Third,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // A Third group with only Supervisor closes the
                                                // specification-book template, just as it closes
                                                // Årsrapport.
                                                Order = ParticipantDocumentOrder.Third,
                                                OrganizationRoleType = OrganizationRoleType.Supervisor,
                                                Role = ParticipantDocumentRole.Signatory,
                                            }
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFReviewBill,
                    Name = "Revisionsprotokollat",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The review protocol has the same five-role First group as the
                                // annual report and an OwnerEmployee Second group, but no
                                // Supervisor group. That gives 5 + 1 = 6 entries. Its structure is
                                // identical to BFInternalAccounting, BFSignAccessionProtocol and
                                // BFSignAgreementLetter.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // The roles here are Manager, Accountant, Chairman,
                                                // Owner and OwnerPerson, all marked Order First to
                                                // match the group.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Manager,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Accountant,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Chairman,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Owner,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.OwnerPerson,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Second,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                        {
                                            // The single Second-group signatory for the review
                                            // protocol is OwnerEmployee. Its Order is Second,
                                            // matching its group.
                                            Order = ParticipantDocumentOrder.Second,
                                            OrganizationRoleType = OrganizationRoleType.OwnerEmployee,
                                            Role = ParticipantDocumentRole.Signatory,
                                        }
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFMinutes,
                    Name = "Generalforsamlingsreferat",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The general meeting minutes template has exactly one group, and
                                // its Order is Third, not First. This is the only entry whose
                                // first and only group is not First. Position 0 in SigneeGroups
                                // therefore does not line up with Order First for this document
                                // kind.
                                Order = ParticipantDocumentOrder.Third,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // Supervisor is the sole signatory of the minutes.
                                                // It carries Order Third to match the only group.
                                                Order = ParticipantDocumentOrder.Third,
                                                OrganizationRoleType = OrganizationRoleType.Supervisor,
                                                Role = ParticipantDocumentRole.Signatory,
                                            }
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFTaxReturn,
                    Name = "Selvangivelse",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The tax return uses the same single group as
                                // BFAccountDeclaration: Manager, Accountant and Chairman, all
                                // First. That makes 3 entries.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // Each of the three tax-return participants repeats
                                                // the group's First order.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Manager,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Accountant,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Chairman,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFDividendDeclaration,
                    Name = "Udbytteerklæring",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The dividend declaration is the only template whose signatories
                                // are exactly Manager and Chairman. Both sit in one First group,
                                // for 2 entries in total.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // Both dividend-declaration participants carry Order
                                                // First, matching their group.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Manager,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Chairman,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFInternalAccounting,
                    Name = "Internt regnskab",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // Internal accounting has the same two groups as BFReviewBill:
                                // five roles first, then OwnerEmployee second. That gives 6
                                // entries.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // The First group lists Manager, Accountant,
                                                // Chairman, Owner and OwnerPerson, each with Order
                                                // First.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Manager,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Accountant,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Chairman,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Owner,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.OwnerPerson,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Second,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // OwnerEmployee is again alone in the Second group,
                                                // with participant and group Order both Second.
                                                Order = ParticipantDocumentOrder.Second,
                                                OrganizationRoleType = OrganizationRoleType.OwnerEmployee,
                                                Role = ParticipantDocumentRole.Signatory,
                                            }
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFSignAccessionProtocol,
                    Name = "Til/ fra-trædelsesprotokol",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The accession and resignation protocol has the same structure as
                                // the internal accounting entry: a five-role First group followed
                                // by an OwnerEmployee Second group.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // These five First-group participants match the role
                                                // set used in BFInternalAccounting and BFReviewBill.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Manager,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Accountant,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Chairman,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Owner,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.OwnerPerson,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Second,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // The Second group contains only OwnerEmployee, with
                                                // Order Second on both levels.
                                                Order = ParticipantDocumentOrder.Second,
                                                OrganizationRoleType = OrganizationRoleType.OwnerEmployee,
                                                Role = ParticipantDocumentRole.Signatory,
                                            }
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFSignAgreementLetter,
                    Name = "Aftalebrev",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The agreement letter is the fourth template built from the same
                                // two-group pattern of five First roles plus OwnerEmployee second.
                                // A change to that pattern would have to be repeated in each of
                                // those entries.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // The First group uses Manager, Accountant,
                                                // Chairman, Owner and OwnerPerson, all with Order
                                                // First.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Manager,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Accountant,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Chairman,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Owner,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.OwnerPerson,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Second,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // OwnerEmployee follows in the Second group.
                                                // Participant Order Second matches the group.
                                                Order = ParticipantDocumentOrder.Second,
                                                OrganizationRoleType = OrganizationRoleType.OwnerEmployee,
                                                Role = ParticipantDocumentRole.Signatory,
                                            }
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFSignContract,
                    Name = "Kontrakt",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The contract template has one First group with a single Customer
                                // signatory. This is the same layout as DocumentType.Unknown and
                                // BFSignReferat.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // Customer is the only signatory for the contract,
                                                // with Order First to match its group.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Customer,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFSignPersonalTax,
                    Name = "Indkomst og formueopgørelse",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The personal income and wealth statement is the only entry that
                                // uses OrganizationRoleType.Person. It has one group with one
                                // signatory.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // Person signs alone here, with Order First matching
                                                // the single group.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Person,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFSignEngagement,
                    Name = "Engagementforespørgsel",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The engagement inquiry is the only template where Customer sits
                                // in the same group as other roles. It lists Manager, Owner and
                                // Customer together under First, for 3 entries.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // All three engagement-inquiry participants share
                                                // Order First, so this data gives no order between
                                                // them.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Manager,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Owner,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Customer,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFSignCoverLetter,
                    Name = "Følgebrev",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The cover letter puts OwnerEmployee in a First group as its only
                                // signatory. Every other template that lists OwnerEmployee places
                                // it in a Second group.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // The single cover-letter participant uses Order
                                                // First to match the group.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.OwnerEmployee,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFSignValuationReport,
                    Name = "Vurderingsberetning",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The valuation report has three assessor roles in the First group
                                // and OwnerEmployee in the Second, for 3 + 1 = 4 entries. The
                                // BFSignAccountDeclaration entry has exactly the same structure.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // AssessorBusiness, AssessorBill and AssessorTwo all
                                                // carry Order First. They appear only in this
                                                // template and in BFSignAccountDeclaration.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.AssessorBusiness,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.AssessorBill,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.AssessorTwo,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Second,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // OwnerEmployee is the Second-group signatory for
                                                // the valuation report, with Order Second on group
                                                // and participant.
                                                Order = ParticipantDocumentOrder.Second,
                                                OrganizationRoleType = OrganizationRoleType.OwnerEmployee,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFSignAccountDeclaration,
                    Name = "Regnskabserklæring",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // Regnskabserklæring uses the assessor-based layout of
                                // Vurderingsberetning, not the Manager/Accountant/Chairman group
                                // of BFAccountDeclaration, even though their display names are
                                // close.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // The three assessor roles are listed in the same
                                                // sequence as in the valuation report, each with
                                                // Order First.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.AssessorBusiness,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.AssessorBill,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                        new ParticipantDocument
                                            {
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.AssessorTwo,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Second,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // The Second group holds OwnerEmployee alone, with
                                                // Order Second on both levels.
                                                Order = ParticipantDocumentOrder.Second,
                                                OrganizationRoleType = OrganizationRoleType.OwnerEmployee,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFSignReferat,
                    Name = "Referat",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The minutes template (Referat) has one First group with a single
                                // Customer, the same shape as BFSignContract and the Unknown
                                // entry.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // Customer signs alone, with Order First matching
                                                // the group.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Customer,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFSignTemplate,
                    Name = "Template",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The generic template is the only entry that repeats a role type
                                // across groups. Customer appears once in each of the First,
                                // Second and Third groups, so its three signatories are told apart
                                // only by their Order values.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // This first Customer entry belongs to the First
                                                // group and carries Order First.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Customer,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Second,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // The second Customer entry sits in the Second group
                                                // and repeats Order Second to match it.
                                                Order = ParticipantDocumentOrder.Second,
                                                OrganizationRoleType = OrganizationRoleType.Customer,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Third,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // The third Customer entry closes the template with
                                                // Order Third, which gives 1 + 1 + 1 = 3 entries for
                                                // this document kind.
                                                Order = ParticipantDocumentOrder.Third,
                                                OrganizationRoleType = OrganizationRoleType.Customer,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                        },
                },
                new SmartSignDocumentType
                {
                    DocumentType = DocumentType.BFSignSimpleAnnualReport,
                    Name = "Simpel årsrapport",
                    SigneeGroups = new List<SigneeGroup>
                        {
                            new SigneeGroup
                            {
                                // The simple annual report has three one-person groups: Chairman
                                // first, OwnerEmployee second and Supervisor third. That is 3
                                // entries, compared with 7 for the full Årsrapport.
                                Order = ParticipantDocumentOrder.First,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // Chairman is the only First-group signatory in this
                                                // template, with Order First.
                                                Order = ParticipantDocumentOrder.First,
                                                OrganizationRoleType = OrganizationRoleType.Chairman,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Second,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // OwnerEmployee fills the Second group here, as it
                                                // does in the full annual report.
                                                Order = ParticipantDocumentOrder.Second,
                                                OrganizationRoleType = OrganizationRoleType.OwnerEmployee,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                            new SigneeGroup
                            {
                                Order = ParticipantDocumentOrder.Third,
                                ParticipantDocuments = new List<ParticipantDocument>
                                    {
                                        new ParticipantDocument
                                            {
                                                // Supervisor ends the simple annual report in a
                                                // Third group, the same position it holds in every
                                                // template that lists it.
                                                Order = ParticipantDocumentOrder.Third,
                                                OrganizationRoleType = OrganizationRoleType.Supervisor,
                                                Role = ParticipantDocumentRole.Signatory,
                                            },
                                    }
                            },
                        },
                },
            };
            // The method returns a newly allocated list of 20 entries that is never null or empty.
            // Each call rebuilds every nested group and participant, so changes a caller makes to
            // the returned objects do not carry over to the next call.
            return types;
        }

        /// <summary>
        /// Den danske landekode +45
        /// </summary>
        public override string DefaultCountryCode => "+45";
    }
}
