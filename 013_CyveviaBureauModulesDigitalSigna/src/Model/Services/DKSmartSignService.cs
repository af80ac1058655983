/*
 * Talks to a remote signing service through a connection object that is built once from a fixed
 * endpoint. Each of the four operations that use the service first calls Connect and ends by
 * calling Disconnect. Connect creates the connection only once and then logs in with a client key
 * and password taken from the application services. The connection field is the only state the
 * calls share, so calls on one instance use the same connection object. CreateSigningFlow runs
 * repository calls in a fixed order: create the flow, clear its default participant documents,
 * upload files, add signers and copy recipients, set SMS verification, tag the flow and send the
 * invitations.
 */
using log4net;
using log4net.Config;
using log4net.Util;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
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
    public class DKSmartSignService : ISmartSignService
    {
        /// <summary>
        /// Created lazily by Connect and kept for the life of the instance; Disconnect does not set
        /// it back to null, so later calls reuse the same connection object and log in on it again.
        /// </summary>
        Wktaasc.Common.SmartSign.Abstractions.IConnection _connection;
        Cyvevia.Bureau.Base.Services.SetupConfiguration.ISetupConfigurator _config;
        Cyvevia.Bureau.Base.IAppServices _appServices;
        /// <summary>
        /// Static, so every instance writes to the same logger, named after this class.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public DKSmartSignService(Cyvevia.Bureau.Base.Services.SetupConfiguration.ISetupConfigurator configurator)
        {
            _config = configurator;
            // Resolved once here; Connect reads the key and password from it on each call instead
            // of caching them.
            _appServices = _config.Resolve<Cyvevia.Bureau.Base.IAppServices>();
        }
        /// <summary>
        /// Read only when Connect first builds the connection; changing it later has no effect on a
        /// connection that already exists.
        /// </summary>
        public string ConnectionUrl => "https://smartsign.capego.net/graphql";

        public async Task Connect()
        {
            if (_connection == null)
            {
                this._connection = Connection.CreateConnection(ConnectionUrl);

            }

            var clientKey = _appServices.SmartSignWebApiClientKey;
            var password = _appServices.SmartSignWebApiPassword;
            // Logs in on every call, even when the connection object was created by an earlier
            // call.
            await _connection.ConnectAsync(clientKey, password, 10);
        }

        public async Task Disconnect()
        {
            // Does nothing if Connect has never run on this instance.
            if (_connection != null)
                await _connection.DisconnectAsync();
        }

        /// <summary>
        /// This method and the two read methods below have no finally block, so an exception from a
        /// repository call goes to the caller without Disconnect being called.
        /// </summary>
        public async Task<List<SigningFlow>> GetSmartSignSigningFlows()
        {
            List<SigningFlow> signingFlow = null;

            await Connect();

            var repo = SigningRepository.GetInstance(_connection);
            var singingflows = await repo.GetSigningFlows();
            // Only the Entries list of the result is returned, not the wrapper around it.
            signingFlow = singingflows.Entries;

            await Disconnect();


            return signingFlow;
        }

        public async Task<float> GetDefaultExpiryDays()
        {
            // Only a starting value: any failing call throws out of the method, so -1 is never
            // returned and a successful read always overwrites it.
            float days = -1;
            await Connect();
            var repo = UserRepository.GetInstance(_connection);
            var settings = await repo.GetDocumentSettings();
            days = settings.ExpiryDays;
            await Disconnect();

            return days;
        }

        public async Task<List<MessageTemplate>> GetMessageTemplates()
        {
            List<MessageTemplate> messageTemplate = null;
            await Connect();
            var repo = UserRepository.GetInstance(_connection);
            messageTemplate = await repo.GetMessageTemplates();

            // A null list and an empty list are treated the same; either one causes a default
            // template of type SigningFlow, built from resource strings, to be created.
            if (messageTemplate == null || messageTemplate.Count == 0)
            {
                await repo.CreateMessageTemplate(new MessageTemplateCreateDto()
                {
                    Description = ResourcesDigitalSignature.Default_Messagetemplate_Decription,
                    Name = ResourcesDigitalSignature.Default_Messagetemplate_Name,
                    Subject = ResourcesDigitalSignature.Default_Messagetemplate_Subject,
                    Type = MessageTemplateType.SigningFlow,
                });

                // Reads the list again so the caller gets the template just created, with its
                // server-assigned Id.
                messageTemplate = await repo.GetMessageTemplates(); 
            }
            await Disconnect();
            return messageTemplate;
        }

   
        /// <summary>
        /// templateMessageId must match exactly one template from the user's template list, and
        /// docType supplies the single document type used to create the flow.
        /// </summary>
        public async Task<SigningFlow> CreateSigningFlow(string title, int templateMessageId, SmartSignDocumentType docType, DateTime expiresAt, bool SendSmsNotification, List<IDigitalSignatureDocumentModel> documents, List<IDigitalSignatureSignerModel> signers, List<IDigitalSignatureCopyRecipientModel> copyRecipients)
        {
            SigningFlow signingFlow = null;
            try
            {
                await Connect();

                var signingRepository = SigningRepository.GetInstance(_connection); // GetEverything in one
                var userRepository = UserRepository.GetInstance(_connection); // GetMessageTemplates
                var fileRepository = FileRepository.GetInstance(_connection); // Upload Documents to Server
                var participantRepository = ParticipantRepository.GetInstance(_connection); // Create Participants
                var tagsrepository = TagsRepository.GetInstance(_connection); // Set Tags


                // List of the fixed messagetemplates are stored on the Server SmartSignature
                // We need to get a real MessageTemplateID
                // We use SigningFlow as Default
                var templates = await userRepository.GetMessageTemplates();
                // Single throws if no template has this Id or if several do. The catch below then
                // shows the error dialog and passes the exception on to the caller.
                var Template = templates.Single(x => x.Id == templateMessageId);
                // The flow is created with exactly one document type, the one taken from docType.
                var types = new List<DkDocumentType> { docType.DocumentType };

                // SigningFlow erstellen.
                signingFlow = await signingRepository.CreateSigningFlow(new Wktaasc.Common.SmartSign.Model.v1.Dto.SigningFlowCreateDto()
                {
                    Description = Template.Description,
                    Language = Language.De,
                    Name = title,
                    ExpiresAt = expiresAt,

                }, types);

                // Geflow nach Template Dokumenten fragen. //Signature Flow Setup
                var document = signingFlow.Documents[0];

                // Removes the participant documents the server attached to the flow's first
                // document, which needs at least one document in the flow. Any later documents are
                // left unchanged.
                for (int i = 0; i < signingFlow.Documents[0].ParticipantDocuments.Count; i++)
                {
                    await participantRepository.RemoveParticipantDocument(signingFlow.Documents[0].ParticipantDocuments[i].Id, signingFlow.Documents[0].Id);

                    // delete all Standard Participants
                }

                // für die Dokumente die im Dokumentprozess erstellt sind Dokumente im SmartSign erschaffen. 

                for (int i = 0; i < documents.Count; i++)
                {
                    var DigitalSignatureDocument = documents[i];

                    // Each file is sent with the Id of the flow's first document, so all uploads
                    // go to that one document. FileMode.Open means the file at FullDocumentPath
                    // must already exist, or the method fails and goes to the catch below.
                    DocumentFileDto doc = new DocumentFileDto
                    {
                        Id = document.Id,
                        FileName = DigitalSignatureDocument.FileName,
                        DocumentType = DocumentFileType.Document,
                        FileStream = new FileStream(DigitalSignatureDocument.FullDocumentPath, FileMode.Open)

                    };

                    // Upload Document 
                    await fileRepository.AddFileToSigningFlowAsync(doc);
                }

                // Keyed by the email the server returns for each participant, so a signer who
                // appears more than once becomes one participant with several participant
                // documents.
                var Participants = new Dictionary<string, Participant>();

                // create Participants 
                for (int i = 0; i < signers.Count; i++)
                {
                    
                    var dSigner = signers[i];

                    ParticipantCreateDto pDto = new ParticipantCreateDto()
                    {
                        Email = dSigner.EmailB.Value.Trim(),
                        FirstName = dSigner.NameB.Value,
                        LastName = dSigner.SurnameB.Value,
                        Method = SignMethod.EMail,
                        Language = Language.De,
                        OrganizationRoleType = dSigner.ParticipantInfo.OrganizationRoleType,
                        Phone = dSigner.PhoneNumberB.Value,
                        PhoneCountryCode = dSigner.CountryCodeB.Value,
                        Order = dSigner.ParticipantInfo.Order,
                        ParticipantDocumentRole = dSigner.ParticipantInfo.Role

                    };

                    Participant participant = null;

                    if (!Participants.ContainsKey(pDto.Email))
                    {

                        var flow = await participantRepository.AddParticipantToFlowAsync(pDto, signingFlow.Id, document.Id);
                        participant = flow;
                        Participants.Add(participant.Email, participant);
                    }
                    else
                    {

                        var participant1 = Participants[pDto.Email];

                        await participantRepository.CreateParticipantDocument(document.Id, participant1.Id, new ParticipantDocumentDto
                        {
                            Order = pDto.Order,
                            Role = pDto.ParticipantDocumentRole,
                            OrganizationRoleType = pDto.OrganizationRoleType,
                            Method = pDto.Method
                        });
                    }

                }

                // Create CopyRecepients
                for (int i = 0; i < copyRecipients.Count; i++)
                {
                    var dSigner = copyRecipients[i];
                    // Copy recipients are added as viewers of the flow rather than of a document.
                    // Their emails are not trimmed and not checked for duplicates.
                    var flow = await participantRepository.AddParticipantViewerToFlowAsync(new ParticipantCreateViewerDto()
                    {
                        Email = dSigner.EmailB.Value,
                        FirstName = dSigner.NameB.Value,
                        LastName = dSigner.SurnameB.Value,
                        Language = Language.De
                    }, signingFlow.Id);
                }


                //SMS aktivieren / deaktivieren
                if (SendSmsNotification)
                    await signingRepository.SmsVerificationEnable(signingFlow.Id); // SMS enable 
                else
                    await signingRepository.SmsVerificationDisable(signingFlow.Id);

                // Reads the flow again so the tag is added to its state after all the participant
                // and SMS changes.
                var tempupdated = await signingRepository.GetSigningFlow(signingFlow.Id);

                var updated = await tagsrepository.AddTagToSigningFlow(tempupdated, Properties.ResourcesDigitalSignature.SmartSign_Tag);

                // Sends the invitations last, after every participant exists; the flow this call
                // returns becomes the method's result.
                var finalsigningstorage = await signingRepository.SendInvitationSigningFlow(signingFlow.Id);

                signingFlow = finalsigningstorage;


            }
            catch (Exception e)
            {
                // Written both to log4net's internal log and to this class's logger, the second
                // time with the stack trace.
                LogLog.Error(typeof(DKSmartSignService), e.Message);

                Log.Debug("ERROR: timeViewIntegrationProxy.ServiceClient could not be closed : " + e.Message);
                Log.Debug("ERROR: StackTrace : " + e.StackTrace);
                // Shows a generic error dialog built from three resource strings, joined with line
                // breaks, before the exception is passed on.
                System.Windows.MessageBox.Show(Cyvevia.Base.Properties.Resources.An_Error_Occured_In_The_Application + "\r\n"
                                                + Cyvevia.Base.Properties.Resources.You_Are_Recommended_To_Restart_The_Application + "\r\n"
                                                + Cyvevia.Base.Properties.Resources.The_Error_Has_Been_Written_To_The_Log_File);
                // A bare throw passes the original exception and stack trace on to the caller.
                throw;
            }
            finally
            {
                // Runs on success and after the rethrow alike, so the connection is closed after
                // every attempt.
                await Disconnect();

            }

            // Reached only when the flow was sent; any failure is passed on after the error dialog,
            // so no flow that was created but not sent is returned.
            return signingFlow;

        }

        public static void GetStatus()
        {

        }

    }
}
