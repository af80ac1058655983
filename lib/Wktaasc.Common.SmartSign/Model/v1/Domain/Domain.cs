/*
 * Plain data classes for the signing service's records, with no logic of their own. A signing flow
 * holds its documents; each document holds its participant places and its signee groups, and each
 * group gathers places under one order. A pagination result wraps a list of flows, while
 * participants, message templates and document settings stand alone. List properties start as
 * empty lists, so a new object can be filled or iterated at once.
 */
using System;
using System.Collections.Generic;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Wktaasc.Common.SmartSign.Model.v1.Domain
{
    /// <summary>
    /// A signing case on the service: its documents, their participant places and its state.
    /// </summary>
    public class SigningFlow
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public SigningFlowStatus Status { get; set; }
        public DateTime? ExpiresAt { get; set; }
        public List<string> Tags { get; set; } = new List<string>();
        public List<Document> Documents { get; set; } = new List<Document>();
    }

    public class SigningFlowPagination
    {
        public List<SigningFlow> Entries { get; set; } = new List<SigningFlow>();
    }

    /// <summary>
    /// A document of a signing flow, with the participant places the service set up for its type.
    /// </summary>
    public class Document
    {
        public int Id { get; set; }
        public List<ParticipantDocument> ParticipantDocuments { get; set; } = new List<ParticipantDocument>();
        public List<SigneeGroup> SigneeGroups { get; set; } = new List<SigneeGroup>();
    }

    public class SigneeGroup
    {
        /// <summary>
        /// Group1, One and First are the same value, so any of these names gives the same order.
        /// </summary>
        public ParticipantDocumentOrder Order { get; set; }
        public List<ParticipantDocument> ParticipantDocuments { get; set; } = new List<ParticipantDocument>();
    }

    public class Participant
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    public class MessageTemplate
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Subject { get; set; }
    }

    public class DocumentSettings
    {
        /// <summary>
        /// A float, so a part of a day can be given, e.g. 0.5.
        /// </summary>
        public float ExpiryDays { get; set; }
    }
}
