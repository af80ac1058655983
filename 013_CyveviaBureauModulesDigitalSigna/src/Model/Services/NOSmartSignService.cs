/*
 * Wraps a remote document-signing service behind ISmartSignService, using API credentials taken
 * from an IAppServices instance resolved through the setup configurator. The read methods and
 * CreateSigningFlow each call Connect on the one shared connection, get repositories bound to that
 * connection, make their calls and then call Disconnect. CreateSigningFlow builds a full signing
 * flow in a fixed order. It creates the flow, clears the participant documents the service
 * attached to its first document, uploads the files, adds signers (grouped by email) and copy
 * recipients, sets SMS verification, adds a tag and sends the invitations. If any step fails, the
 * error is logged, a message box is shown and null is returned.
 */
using log4net;
using log4net.Util;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Wktaasc.Common.SmartSign;
using Wktaasc.Common.SmartSign.Abstractions;
using Wktaasc.Common.SmartSign.Abstractions.v1;
using Wktaasc.Common.SmartSign.Model;
using Wktaasc.Common.SmartSign.Model.v1.Domain;
using Wktaasc.Common.SmartSign.Model.v1.Dto;
using Wktaasc.Common.SmartSign.Model.v1.Enums;
using Wktaasc.Common.SmartSign.Repositories;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services
{
    public class NOSmartSignService : ISmartSignService
    {
        /// <summary>
        /// One static logger shared by all instances, named after the declaring type, which is
        /// found through reflection.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Created lazily by Connect and kept afterwards, because Disconnect does not clear it, so
        /// each later Connect reuses the same connection object.
        /// </summary>
        private IConnection _connection;
        private ISetupConfigurator _config;
        private IAppServices _appServices;

        /// <summary>
        /// Used only when Connect creates the connection, so a new value affects only a connection
        /// that has not been created yet.
        /// </summary>
        public string ConnectionUrl => "https://smartsign.capego.net/graphql";


        public NOSmartSignService(ISetupConfigurator configurator)
        {
            _config = configurator;
            // Resolved once here, but the client key and password are read from it on every
            // Connect rather than stored in this class.
            _appServices = _config.Resolve<IAppServices>();
        }

        public async Task Connect()
        {
            // The connection object is built only on the first call, and every call after that
            // opens the existing one again.
            if (_connection == null)
            {
                _connection = Connection.CreateConnection(ConnectionUrl);
            }

            var clientKey = _appServices.SmartSignWebApiClientKey;
            var password = _appServices.SmartSignWebApiPassword;
            await _connection.ConnectAsync(clientKey, password, 10);
        }

        public async Task Disconnect()
        {
            // Does nothing if Connect was never called, because there is no connection yet.
            if (_connection != null)
            {
                await _connection.DisconnectAsync();
            }
        }
        /// <summary>
        /// Returns only the Entries list of the repository result and drops the rest of the result
        /// object.
        /// </summary>
        public async Task<List<SigningFlow>> GetSmartSignSigningFlows()
        {
            await Connect();
            ISigningRepository signingRepository = SigningRepository.GetInstance(_connection);
            var result = await signingRepository.GetSigningFlows();
            List<SigningFlow> signingFlows = result.Entries;
            await Disconnect();
            return signingFlows;
        }

        /// <summary>
        /// Reads the expiry days from the account's document settings; the caller gets the raw
        /// float value as the service returns it.
        /// </summary>
        public async Task<float> GetDefaultExpiryDays()
        {
            await Connect();
            IUserRepository userRepository = UserRepository.GetInstance(_connection);
            DocumentSettings documentSettings = await userRepository.GetDocumentSettings();
            float expiryDays = documentSettings.ExpiryDays;
            await Disconnect();
            return expiryDays;
        }

        public async Task<List<MessageTemplate>> GetMessageTemplates()
        {
            await Connect();

            IUserRepository userRepository = UserRepository.GetInstance(_connection);

            List<MessageTemplate> messageTemplates = await userRepository.GetMessageTemplates();

            // A null list and an empty list are treated the same way: a signing template is
            // created from resource strings, and then the list is fetched again.
            if (messageTemplates == null || messageTemplates.Count == 0)
            {
                // inserire un messaggio di default...
                MessageTemplateCreateDto messageTemplateCreateDto = new MessageTemplateCreateDto()
                {
                    Description = ResourcesDigitalSignature.Default_Messagetemplate_Decription,
                    Name = ResourcesDigitalSignature.Default_Messagetemplate_Name,
                    Subject = ResourcesDigitalSignature.Default_Messagetemplate_Subject,
                    Type = MessageTemplateType.SIGNING
                };

                await userRepository.CreateMessageTemplate(messageTemplateCreateDto);

                // Fetched again so the returned list holds the template as it is stored on the
                // service, rather than the DTO built above.
                messageTemplates = await userRepository.GetMessageTemplates();

            }

            await Disconnect();

            return messageTemplates;
        }

        /// <summary>
        /// templateMessageId must match exactly one template returned by the service. If it matches
        /// none or several, Single throws, the catch block runs and null is returned. documents,
        /// signers and copyRecipients must not be null, because each of them is looped over.
        /// </summary>
        public async Task<SigningFlow> CreateSigningFlow(string title, int templateMessageId, SmartSignDocumentType docType, DateTime expiresAt,
            bool SendSmsNotification, List<IDigitalSignatureDocumentModel> documents, List<IDigitalSignatureSignerModel> signers,
            List<IDigitalSignatureCopyRecipientModel> copyRecipients)
        {
            SigningFlow result = null;

            try
            {
                await Connect();

                ISigningRepository signingRepository = SigningRepository.GetInstance(_connection);
                IUserRepository userRepository = UserRepository.GetInstance(_connection);
                IFileRepository fileRepository = FileRepository.GetInstance(_connection);
                IParticipantRepository participantRepository = ParticipantRepository.GetInstance(_connection);
                ITagsRepository tagRepository = TagsRepository.GetInstance(_connection);

                List<MessageTemplate> messageTemplates = await userRepository.GetMessageTemplates();

                // The flow is created with a single document type, taken from docType.
                List<NoDocumentType> documentTypes = new List<NoDocumentType>();
                documentTypes.Add(docType.DocumentType);

                SigningFlow signingFlowMain = await signingRepository.CreateSigningFlow(new SigningFlowCreateDto()
                {
                    Description = messageTemplates.Single(x => x.Id == templateMessageId).Description,
                    Language = Language.ITALIAN,
                    Name = title,
                    ExpiresAt = expiresAt,
                }, documentTypes);


                // Il servizio crea automaticamente un SigningFlowDocument, per la gestione dei XML, non abbiamo bisogno di questo oggetto
                // rimane solo il driver location per la download del file una volta che il workflow viene concluso
                // Si ripulisce in questo modo l'oggetto SigningFlow per la creazione dello stesso nel servizio di SmartSign
                Document signingFlowDocument = signingFlowMain.Documents[0];

                // Removes each participant document the service attached to the first flow
                // document. For example, if there are two, RemoveParticipantDocument is called
                // twice, each time with that entry's id and the document's id.
                for (int indexRemove = 0; indexRemove < signingFlowMain.Documents[0].ParticipantDocuments.Count; indexRemove++)
                {
                    await participantRepository.RemoveParticipantDocument(signingFlowMain.Documents[0].ParticipantDocuments[indexRemove].Id, signingFlowMain.Documents[0].Id);
                }

                // Every file is uploaded with the id of that same first document, so all the files
                // go into one flow document. A missing path makes the FileStream constructor
                // throw, which sends control to the catch block.
                for (int indexOfDocument = 0; indexOfDocument < documents.Count; indexOfDocument++)
                {
                    IDigitalSignatureDocumentModel currentDocuments = documents[indexOfDocument];

                    DocumentFileDto documentFileDto = new DocumentFileDto()
                    {
                        Id = signingFlowDocument.Id,
                        FileName = currentDocuments.FileName,
                        DocumentType = DocumentFileType.DOCUMENT,
                        FileStream = new FileStream(currentDocuments.FullDocumentPath, FileMode.Open),
                    };

                    await fileRepository.AddFileToSigningFlowAsync(documentFileDto);
                }

                //Assegno i firmatari al signingFlowDocument
                Dictionary<string, Wktaasc.Common.SmartSign.Model.v1.Domain.Participant> participantsInCreation =
                    new Dictionary<string, Wktaasc.Common.SmartSign.Model.v1.Domain.Participant>();

                // Signers are handled in list order. For signers A, B, A, the first A and B are
                // added as new participants. The second A adds another participant document to the
                // participant already created for A.
                for (int indexOfSigners = 0; indexOfSigners < signers.Count; indexOfSigners++)
                {
                    IDigitalSignatureSignerModel currentSigner = signers[indexOfSigners];

                    //Creo la struct per inserie il partecipante.

                    ParticipantCreateDto participantCreate = new ParticipantCreateDto()
                    {
                        Email = currentSigner.EmailB.Value.Trim(),
                        FirstName = currentSigner.NameB.Value,
                        LastName = currentSigner.SurnameB.Value,
                        Method = SignMethod.EMAIL,
                        Language = Wktaasc.Common.SmartSign.Model.v1.Enums.Language.ITALIAN,
                        OrganizationRoleType = currentSigner.ParticipantInfo.OrganizationRoleType,
                        Phone = currentSigner.PhoneNumberB.Value,
                        PhoneCountryCode = currentSigner.CountryCodeB.Value,
                        Order = currentSigner.ParticipantInfo.Order,
                        ParticipantDocumentRole = currentSigner.ParticipantInfo.Role

                    };

                    // Filled in from the service's reply on the first time an email appears, or
                    // taken from the dictionary when the email repeats.
                    Participant participantCreation = null;

                    // il partecipante va inserito come ParticipantDocument ma in un pool da cui poi recuperare il partecipante con il suo id per 
                    // l'utilizzo nel SigningFlowDocument nei ParticipantsDocuments
                    if (!participantsInCreation.ContainsKey(participantCreate.Email))
                    {
                        // dobbiamo inserire la creazione come dict<email,participant> per poterne recuperare l'obj per l'insert 
                        participantCreation = await participantRepository.AddParticipantToFlowAsync(participantCreate, signingFlowMain.Id, signingFlowDocument.Id);
                        // The key is the Email the service returns, while later lookups use the
                        // trimmed email from the create DTO.
                        participantsInCreation.Add(participantCreation.Email, participantCreation);
                    }
                    // aggiungo il participant document
                    else
                    {
                        participantCreation = participantsInCreation[participantCreate.Email];
                        ParticipantDocumentDto participantDocument = new ParticipantDocumentDto()
                        {
                            Order = participantCreate.Order,
                            Role = participantCreate.ParticipantDocumentRole,
                            OrganizationRoleType = participantCreate.OrganizationRoleType,
                            Method = participantCreate.Method
                        };

                        // The order, role, organization role type and method come from this signer
                        // entry. Only the participant identity is reused from the earlier entry.
                        await participantRepository.CreateParticipantDocument(signingFlowDocument.Id, participantCreation.Id, participantDocument);

                    }
                }

                // Copy recipients are added as viewers of the whole flow. No document id is
                // passed, unlike the signers.
                for (int indexOfRecipient = 0; indexOfRecipient < copyRecipients.Count; indexOfRecipient++)
                {
                    IDigitalSignatureCopyRecipientModel currentRecipient = copyRecipients[indexOfRecipient];

                    ParticipantCreateViewerDto viewerDto = new ParticipantCreateViewerDto()
                    {
                        Email = currentRecipient.EmailB.Value,
                        FirstName = currentRecipient.NameB.Value,
                        LastName = currentRecipient.SurnameB.Value,
                        Language = Wktaasc.Common.SmartSign.Model.v1.Enums.Language.ITALIAN
                    };

                    await participantRepository.AddParticipantViewerToFlowAsync(viewerDto, signingFlowMain.Id);

                }

                // SMS verification is set explicitly in both branches, so the flow's setting
                // always follows the flag.
                if (SendSmsNotification)
                {

                    await signingRepository.SmsVerificationEnable(signingFlowMain.Id);

                }
                else
                {
                    await signingRepository.SmsVerificationDisable(signingFlowMain.Id);
                }

                // The flow is read again so the tag call gets the flow's state after the files,
                // participants and SMS setting have been applied.
                SigningFlow signingFlow = await signingRepository.GetSigningFlow(signingFlowMain.Id);
                //Aggiunta tag
                SigningFlow flowResult = await tagRepository.AddTagToSigningFlow(signingFlow, ResourcesDigitalSignature.SmartSign_Tag);

                // Invitations are sent last, after everything else is set up. The flow this call
                // returns is what the method returns.
                SigningFlow resultFinal = await signingRepository.SendInvitationSigningFlow(signingFlowMain.Id);

                result = resultFinal;

                await Disconnect();
            }
            catch (Exception ex)
            {
                // Any exception from Connect or from a repository call ends up here. It is written
                // both to log4net's internal LogLog and to the Debug log, including the stack
                // trace.
                LogLog.Error(typeof(NOSmartSignService), ex.Message);
                Log.Debug("ERROR: timeViewIntegrationProxy.ServiceClient could not be closed : " + ex.Message);
                Log.Debug("ERROR: StackTrace : " + ex.StackTrace);
                MessageBox.Show(Cyvevia.Base.Properties.Resources.An_Error_Occured_In_The_Application + "\r\n"
                  + Cyvevia.Base.Properties.Resources.You_Are_Recommended_To_Restart_The_Application + "\r\n"
                  + Cyvevia.Base.Properties.Resources.The_Error_Has_Been_Written_To_The_Log_File);
            }

            // This is null if anything in the try block threw before the assignment above.
            return result;

            }

        public static void GetStatus()
        {

        }

    }

}
