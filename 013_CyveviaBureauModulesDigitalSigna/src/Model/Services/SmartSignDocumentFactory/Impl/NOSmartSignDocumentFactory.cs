/*
 * Supplies a fixed catalogue of ten signing document types and a default dialing prefix of "+47"
 * by overriding two members of SmartSignDocumentFactoryBase. Each document type pairs a
 * DocumentType value with a display Name and one or more signee groups. Each group lists the
 * organization roles that take part in signing. The class keeps no fields, so both results depend
 * only on the literals written here. GetSmartSignDocumentTypes builds the whole object graph anew
 * on each call, so callers share no state and no call order is needed. Every participant entry has
 * the Signee role, and inside each group the participant Order always matches the group's own
 * Order.
 */
using System.Collections.Generic;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services.SmartSignDocumentFactory.Impl
{
    /// <summary>
    /// Holds no instance state, so one instance can serve any number of callers without setup, and
    /// its members can be read in any order.
    /// </summary>
    public class NOSmartSignDocumentFactory :SmartSignDocumentFactoryBase
    {
        /// <summary>
        /// Builds and returns a new list on each call from nested object initializers: each
        /// document type, then its signee groups, then the participant documents within each group.
        /// Nothing is cached, so a caller that adds, removes or edits entries changes only its own
        /// copy, and a later call again yields the ten entries declared here. The list order is the
        /// declaration order below, from Other to Engagementletter. Code that picks an entry by
        /// index rather than by DocumentType depends on that order, so inserting or reordering
        /// entries shifts those indexes.
        /// </summary>
        public override List<SmartSignDocumentType> GetSmartSignDocumentTypes()
        {
            // The local holds the catalogue until it is returned. Some Name strings contain
            // non-ASCII letters such as Ø and Å, so edits must keep this file in an encoding that
            // preserves them, or the displayed names change.
            var sm = new List<SmartSignDocumentType>(){
                new SmartSignDocumentType(){
                    // Other has a single group with one ChiefManager signee. Contract, Minutes and
                    // Engagementletter further down repeat exactly this one-group, one-role shape,
                    // so a change to that pattern may need to be made in all four places.
                    DocumentType=Wktaasc.Common.SmartSign.Model.v1.Enums.DocumentType.Other,
                    Name="Øvrige",
                    SigneeGroups=new List<SigneeGroup>(){
                        new SigneeGroup(){
                            // The group's Order and the Order of each participant inside it are
                            // set separately. Every group in this list keeps them equal, One with
                            // One, Two with Two and Three with Three. Changing one without the
                            // other breaks that pairing, which holds everywhere else in the
                            // catalogue.
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // A participant entry names an organization role rather than a
                                    // specific person. Role is Signee for every entry in this
                                    // catalogue, so no entry here uses any other
                                    // ParticipantDocumentRole value.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.ChiefManager,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        }
                    }
                },
                new SmartSignDocumentType(){
                    DocumentType=Wktaasc.Common.SmartSign.Model.v1.Enums.DocumentType.Acountstatement,
                    Name="Kontoutskrift",
                    SigneeGroups=new List<SigneeGroup>(){
                        new SigneeGroup(){
                            // Acountstatement uses one group of three signees: Leader, Treasurer
                            // and Secretary. Taxreport below uses the same trio, so the two types
                            // stay in step only if both are edited together.
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // All three entries share Order One, so within this group no
                                    // participant is ranked ahead of another by its Order value.
                                    // Their order in the list is the only thing that tells them
                                    // apart positionally.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Leader,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Treasurer,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Secretary,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        }
                    }
                },
                new SmartSignDocumentType(){
                    DocumentType=Wktaasc.Common.SmartSign.Model.v1.Enums.DocumentType.Annualrecord,
                    Name="Årsberetning",
                    SigneeGroups=new List<SigneeGroup>(){
                        new SigneeGroup(){
                            // Annualrecord has the most structure of any type: three groups with
                            // Order One, Two and Three, holding five, one and one participants,
                            // for seven entries in total. This group is the first of the three.
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // The first group lists five roles: Leader, Treasurer,
                                    // Secretary, FirstDeputy and SecondDeputy. Auditorreport and
                                    // Internalaccount reuse this same five-role group with the
                                    // same Order One, so all three copies must be kept in step.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Leader,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Treasurer,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Secretary,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.FirstDeputy,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.SecondDeputy,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        },
                        new SigneeGroup(){
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.Two,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // The second group holds only BoardMember at Order Two.
                                    // Auditorreport and Internalaccount have the same second
                                    // group, and BoardMember is never placed in any other group in
                                    // the list.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.Two,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.BoardMember,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        },
                        new SigneeGroup(){
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.Three,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // ElectedAuditor sits alone in an Order Three group. This
                                    // happens here and in Generalassemblyminutes, and
                                    // ElectedAuditor appears nowhere else in the catalogue.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.Three,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.ElectedAuditor,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        }
                    }
                },
                new SmartSignDocumentType(){
                    DocumentType=Wktaasc.Common.SmartSign.Model.v1.Enums.DocumentType.Auditorreport,
                    Name="Revisjonsberetning",
                    SigneeGroups=new List<SigneeGroup>(){
                        new SigneeGroup(){
                            // Auditorreport has two groups: the five-role group at Order One and
                            // the BoardMember group at Order Two. Unlike Annualrecord, it has no
                            // Order Three group and so no ElectedAuditor entry.
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // These five entries match the first group of Annualrecord
                                    // role for role and in the same sequence: Leader, Treasurer,
                                    // Secretary, FirstDeputy, SecondDeputy.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Leader,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Treasurer,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Secretary,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.FirstDeputy,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.SecondDeputy,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        },
                        new SigneeGroup(){
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.Two,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // BoardMember again forms the whole Order Two group, with its
                                    // participant Order set to Two to match the group.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.Two,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.BoardMember,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        }
                    }
                },
                new SmartSignDocumentType(){
                    DocumentType=Wktaasc.Common.SmartSign.Model.v1.Enums.DocumentType.Generalassemblyminutes,
                    Name="Generalforsamlingsprotokoll",
                    SigneeGroups=new List<SigneeGroup>(){
                        new SigneeGroup(){
                            // Generalassemblyminutes has only one group, and its Order is Three
                            // rather than One. Code that reads these groups must not assume the
                            // first group of a type is Order One, or that Order values start at
                            // One for every type.
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.Three,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // ElectedAuditor is the only signee for this type, so no
                                    // Leader, Treasurer or other officer role is listed for it.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.Three,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.ElectedAuditor,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        }
                    }
                },
                new SmartSignDocumentType(){
                    DocumentType=Wktaasc.Common.SmartSign.Model.v1.Enums.DocumentType.Taxreport,
                    Name="Skattemelding",
                    SigneeGroups=new List<SigneeGroup>(){
                        new SigneeGroup(){
                            // Taxreport has a single Order One group whose three roles are the
                            // same as Acountstatement's: Leader, Treasurer and Secretary.
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // As in every group here, the three entries carry Order One,
                                    // the same value as their group.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Leader,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Treasurer,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Secretary,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        }
                    }
                },
                new SmartSignDocumentType(){
                    DocumentType=Wktaasc.Common.SmartSign.Model.v1.Enums.DocumentType.Internalaccount,
                    Name="Internt regnskap",
                    SigneeGroups=new List<SigneeGroup>(){
                        new SigneeGroup(){
                            // Internalaccount has the same two groups as Auditorreport: five roles
                            // at Order One and BoardMember at Order Two. It therefore lists six
                            // participant entries in total.
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // The five entries repeat the officer roles of the first group
                                    // in Annualrecord and Auditorreport, in the same sequence.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Leader,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Treasurer,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Secretary,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.FirstDeputy,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                },
                                new ParticipantDocument(){
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.SecondDeputy,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        },
                         new SigneeGroup(){
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.Two,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // Order Two participants appear only here, in Annualrecord and
                                    // in Auditorreport, and in each case the single role is
                                    // BoardMember.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.Two,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.BoardMember,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        }
                    }
                },
                new SmartSignDocumentType(){
                    DocumentType=Wktaasc.Common.SmartSign.Model.v1.Enums.DocumentType.Contract,
                    Name="Kontrakt",
                    SigneeGroups=new List<SigneeGroup>(){
                        new SigneeGroup(){
                            // Contract repeats the one-group, one-ChiefManager shape first used by
                            // Other.
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // ChiefManager is used only in single-entry Order One groups:
                                    // in Other, Contract, Minutes and Engagementletter. It never
                                    // appears alongside Leader or the other officer roles.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.ChiefManager,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        }
                    }
                },
                new SmartSignDocumentType(){
                    DocumentType=Wktaasc.Common.SmartSign.Model.v1.Enums.DocumentType.Minutes,
                    Name="Referat",
                    SigneeGroups=new List<SigneeGroup>(){
                        new SigneeGroup(){
                            // Minutes has the same single ChiefManager group as Contract and
                            // Other.
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // The participant Order One matches the enclosing group, as in
                                    // every other group.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.ChiefManager,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        }
                    }
                },
                new SmartSignDocumentType(){
                    DocumentType=Wktaasc.Common.SmartSign.Model.v1.Enums.DocumentType.Engagementletter,
                    Name="Oppdragsavtale",
                    SigneeGroups=new List<SigneeGroup>(){
                        new SigneeGroup(){
                            // Engagementletter is the last entry in the list, so it has the
                            // highest index in the returned collection.
                            Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                            ParticipantDocuments=new List<ParticipantDocument>(){
                                new ParticipantDocument(){
                                    // Same ChiefManager signee entry as the other single-role
                                    // types.
                                    Order=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.One,
                                    OrganizationRoleType=Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.ChiefManager,
                                    Role=Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentRole.Signee
                                }
                            }
                        }
                    }
                }

            };

            // The returned list holds exactly ten document types, and each DocumentType value
            // appears once, so a lookup by DocumentType finds at most one match. The eight
            // DocumentType members not used here, if any, are not covered by this catalogue.
            return sm;
        }

        /// <summary>
        /// The expression-bodied getter returns the same string on every read without computing
        /// anything. The value includes the leading plus sign, so a caller that puts it in front of
        /// a local number gets the plus from here.
        /// </summary>
        public override string DefaultCountryCode { get => "+47"; }
    }
}
