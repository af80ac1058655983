/*
 * Wraps a remote signing service that is reached through one lazily created connection object.
 * Each public operation connects with the client key and password from the application services,
 * gets repositories bound to that connection, runs its calls, and then disconnects. Connect must
 * run before any repository is obtained, because the repositories take the current connection.
 * CreateSigningFlow builds a flow step by step: it creates the flow, clears the participants
 * already on its first document, uploads the files, and adds signers (deduplicated by email) and
 * viewers. It then sets SMS verification, adds a tag and sends the invitations.
 */
using Cyvevia.Base;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using Wktaasc.Common.SmartSign;
using Wktaasc.Common.SmartSign.Abstractions.v1;
using Wktaasc.Common.SmartSign.Model;
using Wktaasc.Common.SmartSign.Model.v1.Domain;
using Wktaasc.Common.SmartSign.Model.v1.Dto;
using Wktaasc.Common.SmartSign.Model.v1.Enums;
using Wktaasc.Common.SmartSign.Repositories;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services
{
    public class SESmartSignService : ISmartSignService
    {
        /// <summary>
        /// Static logger named after the declaring type, found through reflection when the type
        /// initializes and shared by every instance.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Built on the first Connect and kept for the lifetime of the service, so later connect
        /// and disconnect cycles reuse the same object.
        /// </summary>
        private Wktaasc.Common.SmartSign.Abstractions.IConnection _connection = null;
        private readonly ISetupConfigurator _config;
        private readonly IAppServices _appServices;

        public SESmartSignService(ISetupConfigurator configurator)
        {
            _config = configurator;
            // The application services are resolved once here, but the credentials are read from
            // them again on every Connect rather than cached.
            _appServices = _config.Resolve<IAppServices>();
        }

        /// <summary>
        /// Used only when the connection is first created, so changing it afterwards does not
        /// affect an existing connection.
        /// </summary>
        public string ConnectionUrl
        {
            get
            {
                return "https://esign.example/graphql";
            }
        }


        /// <summary>
        /// Creates the connection only when none exists, then authenticates it with the current key
        /// and password, so it can be called again after Disconnect.
        /// </summary>
        public async Task Connect()
        {
            if (_connection is null)
            {
                _connection = Wktaasc.Common.SmartSign.Connection.CreateConnection(ConnectionUrl);
            }

            var key = _appServices.SmartSignWebApiClientKey;
            var password = _appServices.SmartSignWebApiPassword;
            await _connection.ConnectAsync(key, password, 10);
        }

        /// <summary>
        /// Does nothing if Connect was never called; the connection object is kept so the next
        /// Connect can reuse it.
        /// </summary>
        public async Task Disconnect()
        {
            if (!(_connection is null))
                await _connection.DisconnectAsync();
        }


        /// <summary>
        /// Returns the entries of the signing flow listing; the try has no catch, so any exception
        /// from connecting or fetching reaches the caller and the Disconnect call is skipped.
        /// </summary>
        public async Task<List<SigningFlow>> GetSmartSignSigningFlows()
        {
            List<SigningFlow> signingFlows = null;
            try
            {
                await Connect();
                var repository = SigningRepository.GetInstance(_connection);
                var docs = await repository.GetSigningFlows();
                signingFlows = docs.Entries;
                await Disconnect();
            }
            finally
            {
            }
            return signingFlows;
        }

        /// <summary>
        /// Reads the account's document settings and returns their ExpiryDays; exceptions propagate
        /// to the caller as in the other getters.
        /// </summary>
        public async Task<float> GetDefaultExpiryDays()
        {
            float expiryDays = -1;
            try
            {
                await Connect();
                var userRepository = UserRepository.GetInstance(_connection);
                var getDocumentSettings = await userRepository.GetDocumentSettings();
                expiryDays = getDocumentSettings.ExpiryDays;
                await Disconnect();
            }
            finally
            {
            }
            return expiryDays;
        }

        public async Task<List<MessageTemplate>> GetMessageTemplates()
        {
            List<MessageTemplate> messageTemplates = null;
            try
            {
                await Connect();
                var userRepository = UserRepository.GetInstance(_connection);
                messageTemplates = await userRepository.GetMessageTemplates();
                // When the account has no templates, one default email template is created from
                // resources and the list is fetched again, so the caller gets the stored template
                // with its server-side Id instead of the DTO.
                if (messageTemplates is null || messageTemplates.Count == 0)
                {
                    var messageTemplateCreateDto = new MessageTemplateCreateDto()
                    {
                        Description = ResourcesDigitalSignature.Default_Messagetemplate_Decription,
                        Name = ResourcesDigitalSignature.Default_Messagetemplate_Name,
                        Subject = ResourcesDigitalSignature.Default_Messagetemplate_Subject,
                        Type = MessageTemplateType.Email
                    };
                    await userRepository.CreateMessageTemplate(messageTemplateCreateDto);
                    messageTemplates = await userRepository.GetMessageTemplates();
                }
                await Disconnect();
            }
            finally
            {
            }
            return messageTemplates;
        }

        /// <summary>
        /// Builds and sends a complete signing flow; on any failure it logs, shows a message box,
        /// does not rethrow, and returns null unless the invitation step had already finished.
        /// </summary>
        public async Task<SigningFlow> CreateSigningFlow(
               string title,
               int templateMessageId,
               SmartSignDocumentType docType,
               DateTime expiresAt,
               bool SendSmsNotification,
               List<IDigitalSignatureDocumentModel> documents,
               List<IDigitalSignatureSignerModel> signers,
               List<IDigitalSignatureCopyRecipientModel> copyRecipients)
        {
            SigningFlow signingFlow = null;
            try
            {
                await Connect();

                ISigningRepository signingRepository = SigningRepository.GetInstance(_connection);
                IUserRepository userRepository = UserRepository.GetInstance(_connection);
                IFileRepository fileRepository = FileRepository.GetInstance(_connection);
                IParticipantRepository participantRepository = ParticipantRepository.GetInstance(_connection);
                ITagsRepository tagRepository = TagsRepository.GetInstance(_connection);

                // Templates are fetched only to copy a description; Single throws when
                // templateMessageId matches no template or several, and that exception lands in
                // the catch below.
                var messageTemplates = await userRepository.GetMessageTemplates();
                // Exactly one document type, the one from docType, is passed when the flow is
                // created.
                var docTypeArray = new List<SeDocumentType>();
                docTypeArray.Add(docType.DocumentType);
                var signingCreateDocument = new SigningFlowCreateDto
                {
                    Description = messageTemplates.Single(x => x.Id == templateMessageId).Description,
                    Language = Language.Es,
                    Name = title,
                    ExpiresAt = expiresAt
                };

                SigningFlow signInDocument = await signingRepository.CreateSigningFlow(signingCreateDocument, docTypeArray);

                // Every file and signer below is attached to the first document of the new flow;
                // any further documents it holds are not touched.
                var documentModel = signInDocument.Documents[0];

                #region Eliminando los usuarios que anteriormente estaban

                // Clears the participant-document links the newly created flow already carries on
                // its first document, so only the signers passed in remain.
                for (int i = 0; i < signInDocument.Documents[0].ParticipantDocuments.Count; i++)
                {
                    await participantRepository.RemoveParticipantDocument(
                        signInDocument.Documents[0].ParticipantDocuments[i].Id,
                            signInDocument.Documents[0].Id);
                }
                #endregion

                #region Codigo para agregar el documento
                // All files are uploaded under the first document's Id; FileMode.Open throws if a
                // path does not exist, which aborts the rest of the flow.
                for (int i = 0; i < documents.Count; i++)
                {
                    IDigitalSignatureDocumentModel document = documents[i];
                    var file = new DocumentFileDto
                    {
                        Id = documentModel.Id,
                        FileName = document.FileName,
                        DocumentType = DocumentFileType.ActualDocument,
                        FileStream = new FileStream(document.FullDocumentPath, FileMode.Open)
                    };
                    await fileRepository.AddFileToSigningFlowAsync(file);
                }

                #endregion

                #region Agregando los signers
                // Maps email to the participant already created in this flow, so one person listed
                // as several signers becomes one participant with several document roles.
                var dictionay = new Dictionary<string, Participant>();
                for (int i = 0; i < signers.Count; i++)
                {
                    var signer = signers[i];
                    var toCreate = new ParticipantCreateDto();
                    toCreate.Email = signer.EmailB.Value.Trim();
                    toCreate.FirstName = signer.NameB.Value;
                    toCreate.LastName = signer.SurnameB.Value;
                    toCreate.Method = SignMethod.Email;
                    toCreate.Language = Language.Es;
                    toCreate.OrganizationRoleType = signer.ParticipantInfo.OrganizationRoleType;
                    toCreate.Phone = signer.PhoneNumberB.Value;
                    toCreate.PhoneCountryCode = signer.CountryCodeB.Value;
                    toCreate.Order = signer.ParticipantInfo.Order;
                    toCreate.ParticipantDocumentRole = signer.ParticipantInfo.Role;
                    Participant createdParticipant = null;

                    if (!dictionay.ContainsKey(toCreate.Email))
                    {
                        createdParticipant = await participantRepository
                        .AddParticipantToFlowAsync(toCreate, signInDocument.Id, documentModel.Id);
                        // The key is the Email returned by the server, not the trimmed input;
                        // Dictionary.Add throws if that key is already present.
                        dictionay.Add(createdParticipant.Email, createdParticipant);
                    }
                    else
                    {
                        // Example: with two signers sharing an email, the first creates the
                        // participant, and the second only adds a participant document carrying
                        // its own order, role and organization role type.
                        createdParticipant = dictionay[toCreate.Email];
                        var createDocumentParticipantDto = new ParticipantDocumentDto()
                        {
                            Order = toCreate.Order,
                            Role = toCreate.ParticipantDocumentRole,
                            OrganizationRoleType = toCreate.OrganizationRoleType,
                            Method = toCreate.Method
                        };
                        await participantRepository.CreateParticipantDocument(
                            documentModel.Id,
                            createdParticipant.Id,
                            createDocumentParticipantDto);
                    }
                }

                #endregion

                #region Agregando los viewers

                // Viewers are added to the flow rather than to a document and are not
                // deduplicated; each gets a copy notification with Spanish as its language.
                for (int i = 0; i < copyRecipients.Count; i++)
                {
                    var copyRecipient = copyRecipients[i];
                    var toCreateViewer = new ParticipantCreateViewerDto()
                    {
                        Email = copyRecipient.EmailB.Value,
                        FirstName = copyRecipient.NameB.Value,
                        LastName = copyRecipient.SurnameB.Value,
                        Language = Language.Es
                    };

                    Participant taskCreated = await participantRepository.AddParticipantViewerToFlowAsync(toCreateViewer, signInDocument.Id);
                }

                #endregion

                // The setting is explicitly enabled or disabled, so the flow matches the flag
                // whichever default the service applies.
                if (SendSmsNotification)
                {
                    await signingRepository.SmsVerificationEnable(signInDocument.Id);
                }
                else
                {
                    await signingRepository.SmsVerificationDisable(signInDocument.Id);
                }
                // The flow is re-read so the tag call receives its state after all files and
                // participants have been added.
                SigningFlow sign = await signingRepository.GetSigningFlow(signInDocument.Id);

                SigningFlow signUpdated = await tagRepository.AddTagToSigningFlow(sign, ResourcesDigitalSignature.SmartSign_Tag);
                // Invitations go out last, after tagging; the flow returned by this call is the
                // method's result.
                SigningFlow signDocumento = await signingRepository.SendInvitationSigningFlow(signInDocument.Id);
                signingFlow = signDocumento;
                await Disconnect();
            }

            catch (Exception ex)
            {
                // The error goes to log4net's internal log and is written at debug level with the
                // stack trace, then the user is told to restart; the exception is swallowed here.
                log4net.Util.LogLog.Error(typeof(SESmartSignService), ex.Message);
                Log.Debug("ERROR: timeViewIntegrationProxy.ServiceClient could not be closed : " + ex.Message);
                Log.Debug("ERROR: StackTrace : " + ex.StackTrace);
                MessageBox.Show(Cyvevia.Base.Properties.Resources.An_Error_Occured_In_The_Application
                    + "\r\n" + Cyvevia.Base.Properties.Resources.You_Are_Recommended_To_Restart_The_Application
                    + "\r\n" + Cyvevia.Base.Properties.Resources.The_Error_Has_Been_Written_To_The_Log_File);
            }
            finally
            {
            }
            return signingFlow;
        }



        public static void GetStatus()
        {

        }
    }
}
