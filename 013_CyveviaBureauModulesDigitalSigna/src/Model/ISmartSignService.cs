/*
 * Declares the asynchronous SmartSign client contract: connect, read existing signing flows,
 * message templates and the default expiry, and create new signing flows.
 */
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services.SmartSignDocumentFactory;
using System;
using System.Collections.Generic;
using Wktaasc.Common.SmartSign.Client;
using Wktaasc.Common.SmartSign.Model.v1.Domain;
using Wktaasc.Common.SmartSign.Model.v1.Enums;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model
{
    public interface ISmartSignService
    {
        /// <summary>
        /// Builds a flow from a title, message template id, document type, expiry time, SMS flag
        /// and the document, signer and copy recipient model lists.
        /// </summary>
        System.Threading.Tasks.Task<SigningFlow> CreateSigningFlow(string title, int templateMessageId, SmartSignDocumentType docType, DateTime expiresAt, bool SendSmsNotification, List<IDigitalSignatureDocumentModel> documents, List<IDigitalSignatureSignerModel> signers, List<IDigitalSignatureCopyRecipientModel> copyRecipients);
        System.Threading.Tasks.Task<List<SigningFlow>> GetSmartSignSigningFlows();
        System.Threading.Tasks.Task<float> GetDefaultExpiryDays();
        System.Threading.Tasks.Task Connect();
        System.Threading.Tasks.Task<List<MessageTemplate>> GetMessageTemplates();
        /// <summary>
        /// Read-only; callers cannot change the connection URL through this contract.
        /// </summary>
        string ConnectionUrl { get; }
    }

}
