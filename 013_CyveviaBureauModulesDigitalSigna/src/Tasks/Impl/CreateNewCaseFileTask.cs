/*
 * Opens a dialog for creating, editing or viewing one person's digital-signature case file, after
 * first connecting to the external signing service with credentials from the application services.
 * Do builds the connection, stops with an error message if credentials are missing or the
 * connection fails, picks a dialog mode from the case file it is given, and initialises and shows
 * a dialog view model resolved from the configurator. It returns the case file only when the user
 * confirms and the result has a positive Id. A private routine runs a fixed sequence of
 * signing-flow calls against the service's repositories.
 */
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using log4net;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Views;
using Wktaasc.Common.SmartSign;
using Wktaasc.Common.SmartSign.Model.v1.Domain;
using Wktaasc.Common.SmartSign.Model.v1.Dto;
using Wktaasc.Common.SmartSign.Model.v1.Enums;
using Wktaasc.Common.SmartSign.Repositories;
using System.Threading.Tasks;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;
using Wktaasc.Common.SmartSign.Abstractions.v1;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks.Impl
{
	public class CreateNewCaseFileTask : ICreateNewCaseFileTask
	{
		/// <summary>
		/// The logger is named after the declaring type, which is found by reflection on the static
		/// initialiser.
		/// </summary>
		public static ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		
		/// <summary>
		/// Used in Do to resolve both the signing service, which supplies the connection URL, and
		/// the dialog view model.
		/// </summary>
		private readonly ISetupConfigurator configurator;
		/// <summary>
		/// Passed unchanged to the dialog view model's Init.
		/// </summary>
		private readonly IDigitalSignatureDataFacade digitalSignatureDataFacade;

		/// <summary>
		/// Supplies the signing service client key and password that Do reads on every call.
		/// </summary>
		private readonly IAppServices appServices;

		/// <summary>
		///     The constructor
		/// </summary>
		/// <param name="configurator"></param>
		public CreateNewCaseFileTask(ISetupConfigurator configurator,IDigitalSignatureDataFacade digitalSignatureDataFacade,IAppServices appServices)
		{
			this.configurator = configurator;
			this.appServices = appServices;
			this.digitalSignatureDataFacade = digitalSignatureDataFacade;
		}

		/// <summary>
		/// Passing null for digitalSignatureCaseFile opens the dialog in New mode, a sent case (a
		/// positive ExternaApplicationIdentity) opens read-only, and any other value in Edit mode. The
		/// result is the saved case file, or null when credentials are missing, the connection fails,
		/// the user cancels, or an exception occurs.
		/// </summary>
		public async Task<DigitalSignatureCaseFile> Do(Person subject,int adminId,DigitalSignatureCaseFile digitalSignatureCaseFile=null)
		{
			try
			{
				// Credentials are read and the connection object is built before the
				// empty-credential check, so the configurator must resolve the signing service
				// even when the method is about to return null.
				var password = appServices.SmartSignWebApiPassword;
				var clientKey = appServices.SmartSignWebApiClientKey;
				var connection =
					Connection.CreateConnection(configurator.Resolve<ISmartSignService>().ConnectionUrl);
				
				var types = new List<DkDocumentType>(){ DkDocumentType.MEMQ2 };
				// An empty or null value in either credential stops the method before any network
				// call is made.
				if (string.IsNullOrEmpty(clientKey) || string.IsNullOrEmpty(password))
				{
					MessageBox.Ok.Show(ResourcesDigitalSignature.Missing_SmartSign_Credentials_Message, ResourcesDigitalSignature.Missing_SmartSign_Credentials,DialogServiceIconEnum.Error);
					return null;
				}

				try
				{
					// Any exception from the connect attempt is caught here and shows the same
					// missing-credentials message, so a network failure looks the same to the user
					// as bad credentials.
					await connection.ConnectAsync(clientKey, password, 10);
				}
				catch (Exception)
				{
					MessageBox.Ok.Show(ResourcesDigitalSignature.Missing_SmartSign_Credentials_Message, ResourcesDigitalSignature.Missing_SmartSign_Credentials,DialogServiceIconEnum.Error);
					return null;
				}

				// The mode is chosen before a null argument is replaced. For example, null gives
				// Create, an existing file with ExternaApplicationIdentity 0 gives Edit, and one
				// with 7 gives ReadOnly.
				DigitalSignatureCaseFileDialogMode dialogMode =
					digitalSignatureCaseFile == null
						? DigitalSignatureCaseFileDialogMode.Create
						: digitalSignatureCaseFile.ExternaApplicationIdentity > 0
							? DigitalSignatureCaseFileDialogMode.ReadOnly
							: DigitalSignatureCaseFileDialogMode.Edit;

				var view = configurator.Resolve<IClientDigitalSignatureCaseFileDialogVM>();

				// This runs after the mode is chosen, so the new empty case file still opens in
				// Create mode.
				if(digitalSignatureCaseFile==null)
					digitalSignatureCaseFile = new DigitalSignatureCaseFile();

				await    view.Init(
					subject.Id, adminId,digitalSignatureCaseFile, digitalSignatureDataFacade,dialogMode);

				// The title is the same resource in all three modes.
				DialogOptions dialogOptions = new DialogOptions()
				{
					DialogTitle = ResourcesDigitalSignature.New_Casefile, AllowResize = true, DialogSize = new System.Windows.Size(1200, 800)
				};
				// The cast throws InvalidCastException if the resolved view model does not
				// implement ICanRequestClose. The outer catch then logs it and returns null.
				DialogProvider.ShowDialog<ClientDigitalSignatureCaseFileDialogView>((ICanRequestClose)view, dialogOptions);

				// The result is read once ShowDialog returns. A confirmed dialog whose case file
				// still has Id 0 or less gives null, the same as a cancel.
				if (view.OkClicked && view.DigitalSignatureCaseFileB.Value.Id>0)
				{
					return view.DigitalSignatureCaseFileB.Value;
				}
			}
			catch (Exception e)
			{
				// Exceptions are written only at Debug level, so they appear only when that level
				// is enabled.
				Log.Debug("CreateNewCaseFile : ");
				Log.Debug(ExceptionHelper.GetExceptionInformation(e));
			}

			return null;
		}

		/// <summary>
		/// Runs one fixed sequence on a single connection: connect, list flows, create a flow,
		/// fetch it, upload a local PDF into its first document, fill participant slots, then read
		/// message templates and flows. The empty catch ends the sequence without a trace at
		/// whichever step throws.
		/// </summary>
		private async Task GetMe()
		{
			try
			{
				var connection =
					Connection.CreateConnection("https://sign-master.stage.s-sign.eu/graphql");

				// All four repositories share this one connection, which is connected below before
				// any of them is called.
				ISigningRepository signingRepository = SigningRepository.GetInstance(connection);
				IUserRepository userRepository = UserRepository.GetInstance(connection);
				IFileRepository fileRepository = FileRepository.GetInstance(connection);
				// Participant repositories
				IParticipantRepository participantRepository = ParticipantRepository.GetInstance(connection);

				List<DkDocumentType> expectedTypes = new List<DkDocumentType>
				{
					DkDocumentType.MEMQ2
				};

				await connection.ConnectAsync("john.doe@company.example",
				                              "<password>", 10);

				SigningFlowPagination fetchedSigningFlowsModel = await signingRepository.GetSigningFlows();

				foreach (SigningFlow flow in fetchedSigningFlowsModel.Entries)
				{
					var flowState = flow.Status; // or Draft or Ready or Expired or Signed ect..
				}

				// The new flow expires eleven days after local time now. Later steps index into
				// its returned Documents, SigneeGroups and ParticipantDocuments, so the flow must
				// come back with one document that has at least three signee groups and five
				// participant-document slots. A shorter collection throws and drops into the
				// catch.
				SigningFlow createdSigningFlow = await signingRepository.CreateSigningFlow(
					                                 new SigningFlowCreateDto
					                                 {
						                                 Description = "Description",
						                                 ExpiresAt = DateTime.Now.AddDays(11),
						                                 Language = Language.EN,
						                                 Name = "Name"
					                                 }, expectedTypes);

				await signingRepository.GetSigningFlow(createdSigningFlow.Id);

				// Upload documents

				string filePath = @"C:\Bureau document rep\2\Dokumenter\Ststus.pdf";

				// The upload targets the flow's first document by its Id. FileMode.Open throws if
				// the file does not exist.
				DocumentFileDto documentDto = new DocumentFileDto
				                              {
					                              Id = createdSigningFlow.Documents.ElementAt(0).Id,
					                              FileName = "test.pdf",
					                              DocumentType = DocumentFileType.Upload,
					                              FileStream = new FileStream(filePath, FileMode.Open)
				                              };

				await fileRepository.AddFileToSigningFlowAsync(documentDto);

				#region Add participants to signing flow

				// Participant2

				IParticipantRepository participantRepo = participantRepository;

				// Role type, order and role are copied from the first slot of signee group 0, and
				// the participant is then added into that same slot by its Id.
				ParticipantCreateDto participant2 = new ParticipantCreateDto
				{
					Email = "john.doe@company.example",
					FirstName = "John",
					LastName = "Doe",
					Method = SignMethod.NEM_ID,
					Language = Language.EN,
					OrganizationRoleType = createdSigningFlow.Documents[0].SigneeGroups[0].ParticipantDocuments[0].OrganizationRoleType,
					Phone = "12345678",
					PhoneCountryCode = "+45",
					Order = createdSigningFlow.Documents[0].SigneeGroups[0]
					                          .ParticipantDocuments[0].Order,
					ParticipantDocumentRole = createdSigningFlow.Documents[0].SigneeGroups[0].ParticipantDocuments[0].Role
				};
				Participant createdParticipant =
					await participantRepo.AddParticipantToFlowAsync(participant2, createdSigningFlow.Id, createdSigningFlow.Documents.ElementAt(0).Id,
					                                                createdSigningFlow.Documents[0].SigneeGroups[0].ParticipantDocuments[0].Id);

				//create existing

				Participant participanta =
					createdParticipant;

				// The participant created above is reused for document 0's direct
				// participant-document slots 1 to 4, one call per slot, rather than creating new
				// participants.
				await participantRepo.AddExistingParticipantToFlowAsync(participanta, createdSigningFlow.Id,
				                                                        createdSigningFlow.Documents[0].ParticipantDocuments[1]);

				await participantRepo.AddExistingParticipantToFlowAsync(participanta, createdSigningFlow.Id,
				                                                        createdSigningFlow.Documents[0].ParticipantDocuments[2]);

				await participantRepo.AddExistingParticipantToFlowAsync(participanta, createdSigningFlow.Id,
				                                                        createdSigningFlow.Documents[0].ParticipantDocuments[3]);

				await participantRepo.AddExistingParticipantToFlowAsync(participanta, createdSigningFlow.Id,
				                                                        createdSigningFlow.Documents[0].ParticipantDocuments[4]);

				// Participant1
				ParticipantCreateDto participant1 = new ParticipantCreateDto
				{
					Email = "j@doe-family.example",
					FirstName = "John",
					LastName = "Doe",
					Method = SignMethod.NEM_ID,
					Language = Language.EN,
					OrganizationRoleType = createdSigningFlow.Documents[0].SigneeGroups[1].ParticipantDocuments[0].OrganizationRoleType,
					Phone = "12345678",
					PhoneCountryCode = "+45",
					Order = createdSigningFlow.Documents[0].SigneeGroups[1]
					                          .ParticipantDocuments[0].Order,
					ParticipantDocumentRole = createdSigningFlow.Documents[0].SigneeGroups[1].ParticipantDocuments[0].Role
				};

				Participant createdParticipant1 =
					await participantRepo.AddParticipantToFlowAsync(participant1, createdSigningFlow.Id,
					                                                createdSigningFlow.Documents.ElementAt(0).Id,
					                                                createdSigningFlow.Documents[0].SigneeGroups[1].ParticipantDocuments[0].Id);

				// Same pattern again for the first slot of signee group 2, which is the third
				// signee group the flow must contain.
				ParticipantCreateDto participant3 = new ParticipantCreateDto
				{
					Email = "john@doe-family.example",
					FirstName = "John",
					LastName = "Doe",
					Method = SignMethod.NEM_ID,
					Language = Language.EN,
					OrganizationRoleType = createdSigningFlow.Documents[0].SigneeGroups[2].ParticipantDocuments[0].OrganizationRoleType,
					Phone = "12345678",
					PhoneCountryCode = "+45",
					Order = createdSigningFlow.Documents[0].SigneeGroups[2]
					                          .ParticipantDocuments[0].Order,
					ParticipantDocumentRole = createdSigningFlow.Documents[0].SigneeGroups[2].ParticipantDocuments[0].Role
				};
				Participant createdParticipant3 =
					await participantRepo.AddParticipantToFlowAsync(participant3, createdSigningFlow.Id, createdSigningFlow.Documents.ElementAt(0).Id,
					                                                createdSigningFlow.Documents[0].SigneeGroups[2].ParticipantDocuments[0].Id);

				#endregion

				// The templates and the second flow listing are fetched, but nothing further is
				// done with either result in this method.
				List<MessageTemplate> list = await userRepository.GetMessageTemplates();

				await signingRepository.GetSigningFlows();
			}
			catch (Exception)
			{
			}
		}
	}
}
