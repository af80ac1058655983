/*
 * Keeps local operations in step with tasks held by a remote time-registration service, which is
 * reached through the proxy's ServiceClient. Writers fetch or build a remote task, copy fields
 * onto it from a local operation with UpdateOperationTvWithBureau, and save it. Depending on the
 * path they then link the next fiscal year's task back to it and grant group or user access
 * rights. Readers fetch a client's tasks and map them into local summary types. Each remote status
 * is mapped to a local result by ServiceResultConverter, and most remote calls are first passed
 * through CheckAndLogError. Operations loaded only by guid must go through PrepareOperation before
 * any ACL step, because the ACL step reads client, office, administrator and manager guids that
 * PrepareOperation fills in.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Constants;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Helpers;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Helpers;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;
using Cyvevia.Bureau.Integration.Common.Properties;
using Cyvevia.Bureau.TimeViewIntegration.Converters;
using Cyvevia.Bureau.TimeViewIntegration.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Microsoft.Practices.Unity;
using ACLManagementAclDto = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.ACLManagementAclDto;
using ACLManagementAclOnEntityDto =
    PRILANO.TimeView.Integration.ElriTra.ServiceProxy.ACLManagementAclOnEntityDto;
using AccessControlEnumsAccessRights =
    PRILANO.TimeView.Integration.ElriTra.ServiceProxy.AccessControlEnumsAccessRights;
using AccessControlEnumsACLIdentityType =
    PRILANO.TimeView.Integration.ElriTra.ServiceProxy.AccessControlEnumsACLIdentityType;
using EntityEntityTypeEnum =
    PRILANO.TimeView.Integration.ElriTra.ServiceProxy.EntityEntityTypeEnum;
using OperationResult = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.OperationResult;
using OperationResultEnum =
    PRILANO.TimeView.Integration.ElriTra.ServiceProxy.OperationResultEnum;
using ReportDefinition =
    PRILANO.TimeView.Integration.ElriTra.ServiceProxy.ReportDefinition;
using SpecialTypeDesignator =
    PRILANO.TimeView.Integration.ElriTra.ServiceProxy.SpecialTypeDesignator;
using TaskStatus = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TaskStatus;
using TaskRollSummaryLevelEnum =
    PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TaskRollSummaryLevelEnum;
using TimeViewForEntity =
    PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TimeViewTimeForEntity;
using TimeViewTask = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TimeViewTask;
using TimeViewUser = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TimeViewUser;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
	/// <summary>
	/// Class containing methods for integration between client operations in Bureau and TimeView.
	/// </summary>
	public class
		TimeViewClientOperationIntegrationFacade : TimeViewBaseIntegrationFacade,
		                                           ITimeViewClientOperationIntegrationFacade,
		                                           IClientOperationIntegrationFacade
	{
		/// <summary>
		/// The only entry in the message list that ClientOperationExistsInTimeView hands to
		/// CheckAndLogError, together with false, when it probes for a task that may not exist.
		/// </summary>
		private const string NoTaskWithSuppliedIdErrorMessage = "NoTaskWithSuppliedId";
		/// <summary>
		/// Default lower bound for customer task queries when the caller gives no start date; it is
		/// read once in the constructor, so every call on this instance uses the same range.
		/// </summary>
		private readonly DateTime minDateTime;
		/// <summary>
		/// Default upper bound for customer task queries when the caller gives no end date.
		/// </summary>
		private readonly DateTime maxDateTime;

		/// <summary>
		/// The container and proxy go to the base class, which exposes them here as Container and
		/// TimeViewIntegrationProxy.
		/// </summary>
		public TimeViewClientOperationIntegrationFacade(IUnityContainer container,
			ITimeViewIntegrationProxy timeViewIntegrationProxy)
			: base(container, timeViewIntegrationProxy)
		{
			minDateTime = DateTimeHelper.GetMinDateTime();
			maxDateTime = DateTimeHelper.GetMaxDateTime();
		}

		#region Methods

		/// <summary>
		/// Creates the client operation in TimeView. Operation must exist in Bureau prior to calling this method!
		/// </summary>
		/// <param name="operationGuid"></param>
		/// <returns></returns>
		public BureauIntegrationResultEnum AddClientOperation(string operationGuid)
		{
			// Resolved from the container on each call rather than kept in a field.
			var operationDataFacade = Container.Resolve<IOperationDataFacade>();

			var operation = operationDataFacade.GetOperationByGuid(operationGuid);
			// An unknown guid returns Error without any remote call.
			if (operation != null)
			{
				// Prepare operation for stuff that it misses
				PrepareOperation(operation);

				// PrepareOperation has to run first, because the overload below copies the client
				// and administrator guids and sets ACLs from the office and responsible guids that
				// it fills in.
				var previousOperationGuid = GetPreviousOperationGuid(operation);
				// Uses the default updateNextTask of true, so the following fiscal year's task is
				// also linked back to this one.
				return AddClientOperation(operation, previousOperationGuid);
			}

			return BureauIntegrationResultEnum.Error;
		}

		/// <summary>
		/// Expects an operation whose client, office and administrator are already loaded with
		/// guids, as PrepareOperation leaves them; a null previousOperationGuid saves the task with
		/// no predecessor.
		/// </summary>
		public BureauIntegrationResultEnum AddClientOperation(Operation operation,
			Guid? previousOperationGuid, bool updateNextTask = true)
		{
			if (operation != null)
			{
				// Operations created from a template report Ok without any remote call.
				if (operation.OperationTemplate != null)
				{
					return BureauIntegrationResultEnum.Ok; // Templates not sent
				}

				// A fresh task object: every field it carries comes from
				// UpdateOperationTvWithBureau, which also sets TaskId to the local operation's
				// guid so both sides share one id.
				var tvOperation = new TimeViewTask();
				// False when the client guid or operation type guid is empty; the method then
				// returns Error and nothing is saved.
				if (UpdateOperationTvWithBureau(operation, previousOperationGuid, tvOperation, true))
				{
					var saveResult = CheckAndLogError(
						TimeViewIntegrationProxy.ServiceClient.SaveTask(tvOperation));
					var convertedResult = ServiceResultConverter.ToBureauIntegrationResult(
						saveResult.Result);
					if (convertedResult == BureauIntegrationResultEnum.Ok)
					{
						// Runs only after a successful save. A failure to link the next task turns
						// the result into Error even though this task is already stored remotely,
						// and in that case no ACL is set.
						if (updateNextTask)
						{
							convertedResult = EnsurePreviousTaskGuidIsSetOnNextTask(operation);
						}
					}

					if (convertedResult != BureauIntegrationResultEnum.Ok)
						return BureauIntegrationResultEnum.Error;

					// ACLs are set last, so they are applied only to a task that was saved; their
					// result becomes the method's result.
					return SetAclOnClientOperation(operation);
				}
			}

			return BureauIntegrationResultEnum.Error;
		}

		/// <summary>
		/// Returns Ok without writing anything when the operation is null, is a template, or has no
		/// remote task. The copy step, the save, the next-task link and the ACL step each return
		/// Error on failure.
		/// </summary>
		public BureauIntegrationResultEnum UpdateClientOperation(Operation operation,
			bool isUpdatePreviousOperationGuid = true, bool isToBeDeleted = false)
		{
			if (operation != null)
			{
				if (operation.OperationTemplate != null)
				{
					return BureauIntegrationResultEnum.Ok; // Templates not sent
				}

				TimeViewTask task;
				// The status of the fetch is only logged; a failed fetch shows up here as a null
				// task.
				CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTask(
					new Guid(operation.GuidIdentifier), out task));

				if (task != null)
				{
					// When links are being updated, a PreviousTaskId already on the task is kept
					// and only a task without one gets the lookup. For example, a task already
					// linked to X stays linked to X even if another prior-year task now exists.
					Guid? previousOperationGuid = null;
					if (isUpdatePreviousOperationGuid)
					{
						//Use existing previous id if there is one
						previousOperationGuid = task.PreviousTaskId ??
						                        GetPreviousOperationGuid(operation);
					}

					// When isUpdatePreviousOperationGuid is false, the null guid passed here is
					// never written, because the copy skips PreviousTaskId and leaves the stored
					// link as it was.
					if (!UpdateOperationTvWithBureau(operation, previousOperationGuid, task,
						    isUpdatePreviousOperationGuid))
					{
						return BureauIntegrationResultEnum.Error;
					}

					// This must come after UpdateOperationTvWithBureau, which always resets
					// IsDeleted to false; setting the flag before the copy would be overwritten.
					if (isToBeDeleted)
					{
						task.IsDeleted = true;
					}

					var saveResult = CheckAndLogError(
						TimeViewIntegrationProxy.ServiceClient.SaveTask(task));
					var convertedResult = ServiceResultConverter.ToBureauIntegrationResult(
						saveResult.Result);
					if (convertedResult == BureauIntegrationResultEnum.Ok)
					{
						// The next task is only linked when previous links are being updated.
						if (isUpdatePreviousOperationGuid)
						{
							convertedResult = EnsurePreviousTaskGuidIsSetOnNextTask(operation);
						}
					}

					if (convertedResult != BureauIntegrationResultEnum.Ok)
						return BureauIntegrationResultEnum.Error;

					return SetAclOnClientOperation(operation);
				}
			}

			return BureauIntegrationResultEnum.Ok;
		}

		/// <summary>
		/// Reads Client.Office, Client and Administrator directly, so each of them must be loaded,
		/// as PrepareOperation does; a null one throws NullReferenceException before any remote
		/// call.
		/// </summary>
		public BureauIntegrationResultEnum SetAclOnClientOperation(Operation operation)
		{
			return SetAclOnClientOperation(operation.GuidIdentifier,
				operation.Client.Office.AccessGuidIdentifier, operation.Administrator.GuidIdentifier,
				operation.Client.ClientResponsibleGuidIdentifier,
				operation.Client.ManagementResponsibleGuidIdentifier);
		}

		private BureauIntegrationResultEnum SetAclOnClientOperation(string taskGuid,
			string officeAccessGuid, string taskResponsibleGuid, string clientResponsibleGuid,
			string mgmtResponsibleGuid)
		{
			// The management responsible guid is optional, while the other four are required: any
			// empty one returns Error before a remote call is made.
			if (string.IsNullOrEmpty(taskGuid) || string.IsNullOrEmpty(officeAccessGuid) ||
			    string.IsNullOrEmpty(taskResponsibleGuid) ||
			    string.IsNullOrEmpty(clientResponsibleGuid))
				return BureauIntegrationResultEnum.Error;

			// One request carries all group entries for the task, built from the guid strings in
			// GetAclItems.
			var dto = new ACLManagementAclOnEntityDto
			{
				EntityType = EntityEntityTypeEnum.Task,
				EntityId = new Guid(taskGuid),
				ACLs = GetAclItems(officeAccessGuid, taskResponsibleGuid, clientResponsibleGuid,
					mgmtResponsibleGuid).ToList()
			};

			// Sent with the flags false and true. The single-group overload below sends false and
			// false, and SetUsersAclOnInternalTask sends true only on its first request.
			var setAclResult = CheckAndLogError(
				TimeViewIntegrationProxy.ServiceClient.SetAclOnEntity(dto, false, true));

			var convertedResult = ServiceResultConverter.ToBureauIntegrationResult(setAclResult
				.Result);
			return convertedResult;
		}

		/// <summary>
		/// Yields four or five entries in a fixed order: a fixed group, the office access group,
		/// the task responsible, the client responsible and, when present, the management
		/// responsible. The guids are parsed lazily during the ToList in the caller, so malformed
		/// text throws FormatException there.
		/// </summary>
		private IEnumerable<ACLManagementAclDto> GetAclItems(string officeAccessGuid,
			string taskResponsibleGuid, string clientResponsibleGuid, string mgmtResponsibleGuid)
		{
			//Allways
			yield return CreateAclDtoForGroup(new Guid("CC78B56E-C48C-42AA-945E-33563EE9482A"));
			//Office <Orgness>
			yield return CreateAclDtoForGroup(new Guid(officeAccessGuid));
			//TaskResponsible
			yield return CreateAclDtoForGroup(new Guid(taskResponsibleGuid));
			//ClientResponsible
			yield return CreateAclDtoForGroup(new Guid(clientResponsibleGuid));
			//AgreementResponsible/ManagementResponsible
			if (!string.IsNullOrEmpty(mgmtResponsibleGuid))
				yield return CreateAclDtoForGroup(new Guid(mgmtResponsibleGuid));
		}

		/// <summary>
		/// Every entry built here grants Create, Read and Update to a group identity, and never
		/// Delete.
		/// </summary>
		private ACLManagementAclDto CreateAclDtoForGroup(Guid groupId)
		{
			return new ACLManagementAclDto
			{
				IdentityId = groupId,
				AccessRight = AccessControlEnumsAccessRights.Create | AccessControlEnumsAccessRights.Read |
				              AccessControlEnumsAccessRights.Update,
				IdentityType = AccessControlEnumsACLIdentityType.Group
			};
		}

		/// <summary>
		/// Grants rights on a task to a single group by id. It skips the empty-guid checks of the
		/// multi-group path and sends false for the third flag.
		/// </summary>
		public BureauIntegrationResultEnum SetAclOnClientOperation(Guid taskId, Guid groupId)
		{
			var dto = new ACLManagementAclOnEntityDto
			{
				EntityType = EntityEntityTypeEnum.Task, EntityId = taskId,
				ACLs = new List<ACLManagementAclDto> { CreateAclDtoForGroup(groupId) }
			};

			var setAclResult = CheckAndLogError(
				TimeViewIntegrationProxy.ServiceClient.SetAclOnEntity(dto, false, false));

			var convertedResult = ServiceResultConverter.ToBureauIntegrationResult(setAclResult
				.Result);
			return convertedResult;
		}
		
		/// <summary>
		/// Missing or deleted tasks return Ok without a save. Otherwise the start date, the
		/// internal end and the customer end are set, and the name is rebuilt from the stored
		/// description.
		/// </summary>
		public BureauIntegrationResultEnum UpdateOperationDates(string operationGuid,
			DateTime newStartDate, DateTime newEndDate)
		{
			TimeViewTask timeViewTask;
			CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTask(new Guid(operationGuid),
				out timeViewTask));

			if (timeViewTask != null && !timeViewTask.IsDeleted)
			{
				timeViewTask.DateStart = newStartDate;
				timeViewTask.DateInternalEnd = newEndDate;
				// Both end dates receive the same value, matching UpdateOperationTvWithBureau,
				// which also writes the fiscal year end into both.
				timeViewTask.DateCustomerEnd = newEndDate;

				// With both dates present the name becomes "description, start" followed by the
				// period separator and the end, each date formatted with the short year-month-day
				// resource format.
				timeViewTask.TaskName = GetTaskName(timeViewTask.TaskDecription, newStartDate,
					newEndDate);
				
				var result = CheckAndLogError(
					TimeViewIntegrationProxy.ServiceClient.SaveTask(timeViewTask));
				var convertedResult = ServiceResultConverter.ToBureauIntegrationResult(result.Result);
				return convertedResult;
			}

			return BureauIntegrationResultEnum.Ok;
		}

		/// <summary>
		/// Looks up the top operation of the same type in the previous fiscal year and returns its
		/// remote task id, but only if that task exists and is not deleted; otherwise it returns
		/// null.
		/// </summary>
		private Guid? GetPreviousOperationGuid(Operation operation)
		{
			IOperationDataFacade operationDataFacade = Container.Resolve<IOperationDataFacade>();

			//Get previous operation
			var previousOperation = operationDataFacade.GetPreviousFiscalYearTopOperation(
				operation.FiscalYear, operation.OperationTypeFk);

			Guid? previousOperationGuid = null;
			if (previousOperation != null)
			{
				TimeViewTask previousTask;
				// The status of this fetch is not checked; a failed fetch leaves previousTask
				// null, so the method returns null.
				TimeViewIntegrationProxy.ServiceClient.GetTask(new Guid(
					previousOperation.GuidIdentifier), out previousTask);

				if (previousTask != null && !previousTask.IsDeleted)
				{
					//Get previous operation in TimeView and their guid
					previousOperationGuid = previousTask.TaskId;
				}
			}

			return previousOperationGuid;
		}

		/// <summary>
		/// Links the next fiscal year's top operation of the same type back to this one. It saves
		/// only when the next task exists, is not deleted and has no PreviousTaskId yet; every
		/// other case returns Ok without a save.
		/// </summary>
		private BureauIntegrationResultEnum EnsurePreviousTaskGuidIsSetOnNextTask(
			Operation operation)
		{
			BureauIntegrationResultEnum result = BureauIntegrationResultEnum.Ok;

			//Get next operation
			var operationDataFacade = Container.Resolve<IOperationDataFacade>();
			var nextOperation = operationDataFacade.GetNextFiscalYearTopOperation(
				operation.FiscalYear, operation.OperationTypeFk);

			if (nextOperation != null)
			{
				TimeViewTask nextTask;
				TimeViewIntegrationProxy.ServiceClient.GetTask(new Guid(
					nextOperation.GuidIdentifier), out nextTask);
				if (nextTask != null)
				{
					// The copy rewrites every field of the next task from its local operation, not
					// only the link. That operation's Client must already carry a guid: an empty
					// one makes the copy return false, and then the link is skipped while the
					// result stays Ok.
					if (nextTask.PreviousTaskId == null && !nextTask.IsDeleted &&
					    UpdateOperationTvWithBureau(nextOperation, new Guid(operation.GuidIdentifier),
						    nextTask))
					{
						var setPreviousGuidResult = CheckAndLogError(
							TimeViewIntegrationProxy.ServiceClient.SaveTask(nextTask));
						result = ServiceResultConverter.ToBureauIntegrationResult(
							setPreviousGuidResult.Result);
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Clears IsDeleted and sets the task to Active whatever status it had before. An empty
		/// guid or a missing task returns Error.
		/// </summary>
		public BureauIntegrationResultEnum ActivateClientOperation(string operationGuid)
		{
			if (!string.IsNullOrEmpty(operationGuid))
			{
				TimeViewTask task;
				CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTask(
					new Guid(operationGuid), out task));

				if (task != null)
				{
					task.IsDeleted = false;
					task.TaskStatus = TaskStatus.Active;

					var result = CheckAndLogError(
						TimeViewIntegrationProxy.ServiceClient.SaveTask(task));
					var convertedResult = ServiceResultConverter.ToBureauIntegrationResult(result
						.Result);

					return convertedResult;
				}
			}


			return BureauIntegrationResultEnum.Error;
		}

		/// <summary>
		/// taskStatus is an int cast to TaskStatus; an empty guid or a missing task returns Error.
		/// </summary>
		public BureauIntegrationResultEnum SetClientOperationStatus(string operationGuid,
			int taskStatus, bool deleteOperationWithoutTimes = true)
		{
			if (!string.IsNullOrEmpty(operationGuid))
			{
				TimeViewTask task;

				try
				{
					// Reads State only to see whether reading it throws. Any exception is logged
					// and then ignored, and the method goes on to the fetch.
					_ = TimeViewIntegrationProxy.ServiceClient.State;
				}
				catch (Exception e)
				{
					log4net.Util.LogLog.Error(typeof(TimeViewClientOperationIntegrationFacade), e.Message);
					Log.Debug("ERROR: timeViewIntegrationProxy.ServiceClient could not be closed : " +
					          e.Message);
					Log.Debug("ERROR: StackTrace : " + e.StackTrace);
				}

				CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTask(
					new Guid(operationGuid), out task));

				if (task != null)
				{
					// For example, closing a task that has no time registrations both closes it
					// and marks it deleted, while a task with registrations is only closed.
					// Passing false for deleteOperationWithoutTimes always just closes it.
					if (taskStatus == (int)TaskStatus.IsClosed && deleteOperationWithoutTimes)
					{
						// Makes two more remote calls: an existence check and a fetch of time
						// totals.
						var state = GetClientOperationEntityState(operationGuid);
						if (state == TimeViewEntityState.HasNoTimeRegistrations)
						{
							task.IsDeleted = true;
						}
					}

					task.TaskStatus = (TaskStatus)taskStatus;

					OperationResult result = CheckAndLogError(
						TimeViewIntegrationProxy.ServiceClient.SaveTask(task));

					BureauIntegrationResultEnum convertedResult =
						ServiceResultConverter.ToBureauIntegrationResult(result.Result);

					return convertedResult;
				}
			}

			return BureauIntegrationResultEnum.Error;
		}

		public BureauIntegrationResultEnum DeleteClientOperation(string operationGuid)
		{
			return BureauIntegrationResultEnum.Error;
		}

		/// <summary>
		/// result mirrors the service status; the returned task is whatever the service put in the
		/// out parameter.
		/// </summary>
		public TimeViewTask GetClientOperation(string guid, out BureauIntegrationResultEnum result)
		{
			TimeViewTask tvTask;

			var operationResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTask(
				new Guid(guid), out tvTask));

			result = ServiceResultConverter.ToBureauIntegrationResult(operationResult.Result);

			return tvTask;
		}

		/// <summary>
		/// The TimeView task with the guid as an operation (guid, number and closed state), or null.
		/// </summary>
		public Operation GetClientOperationById(string guid, out BureauIntegrationResultEnum result)
		{
			// Only the guid, the task number and the closed flag are filled in; every other field
			// keeps its default.
			var tvTask = GetClientOperation(guid, out result);
			if (result != BureauIntegrationResultEnum.Ok || tvTask == null)
			{
				return null;
			}

			return new Operation
			{
				GuidIdentifier = GuidHelper.GetFormattedGuid(tvTask.TaskId),
				Id = tvTask.TaskNumber,
				IsClosed = tvTask.TaskStatus == TaskStatus.IsClosed
			};
		}

		public List<string> GetClientOperationGuidsByClient(int clientId,
			out BureauIntegrationResultEnum result)
		{
			// The client id is turned into the external Person guid, and that string must parse as
			// a Guid in the overload below.
			var clientGuid =
				ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, clientId);

			var tvTasks = GetClientOperationsByClient(clientGuid, out result);
			return tvTasks.Select(x => GuidHelper.GetFormattedGuid(x.TaskId)).ToList();
		}

		public List<TimeViewTask> GetClientOperationsByClient(string clientGuid, DateTime? startDate,
			DateTime? endDate, bool includeTimeUsage, out BureauIntegrationResultEnum result)
		{
			List<TimeViewTask> tvTasks;

			// Null bounds are replaced by the min and max fields. The fifth argument is
			// includeDeleted, so deleted tasks are not requested here.
			var operationResult = CheckAndLogError(
				TimeViewIntegrationProxy.ServiceClient.GetTasksOnCustomerOptionalTimeUsage(
					new Guid(clientGuid),
					startDate ?? minDateTime, endDate ?? maxDateTime, includeTimeUsage, false,
					out tvTasks));

			result = ServiceResultConverter.ToBureauIntegrationResult(operationResult.Result);

			return tvTasks;
		}
		/// <summary>
		/// Covers the whole date range, requests no time usage and excludes deleted tasks.
		/// </summary>
		public List<TimeViewTask> GetClientOperationsByClient(string clientGuid,
			out BureauIntegrationResultEnum result)
		{
			return GetClientOperationsByClient(clientGuid, null, null, false, out result);
		}

		/// <summary>
		/// Returns the formatted guid of the first task in the fiscal year's range whose type
		/// matches and whose status is LockedForUpcomingTimes, or null if none matches. A null
		/// fiscalYear widens the search to the full default range.
		/// </summary>
		public string GetDeletedClientOperationGuid(int clientId, FiscalYear fiscalYear,
			OperationType operationType, out BureauIntegrationResultEnum result)
		{
			var clientGuid =
				ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, clientId);

			var tvTasks = GetClientOperationsByClient(clientGuid, fiscalYear?.StartDate,
				fiscalYear?.EndDate, false, out result);
			var operation = tvTasks.FirstOrDefault(x =>
				((new Guid(operationType.GuidIdentifier) == x.TypeId) &&
				 (x.TaskStatus == TaskStatus.LockedForUpcomingTimes)));

			return operation == null ? null : GuidHelper.GetFormattedGuid(operation.TaskId);
		}

		/// <summary>
		/// Same query as GetClientOperationsByClient, but with time usage requested so TaskUsage is
		/// filled; the tasks are mapped even when the status is not Ok.
		/// </summary>
		public BureauIntegrationResultEnum GetClientOperationTimes(string clientGuid,
			DateTime? startDate, DateTime? endDate, out List<OperationTimesInfo> operationTimes)
		{
			List<TimeViewTask> tvTasks;

			OperationResult operationResult = CheckAndLogError(
				TimeViewIntegrationProxy.ServiceClient.GetTasksOnCustomerOptionalTimeUsage(
					new Guid(clientGuid),
					startDate ?? minDateTime, endDate ?? maxDateTime, true, false, out tvTasks));

			BureauIntegrationResultEnum convertedResult =
				ServiceResultConverter.ToBureauIntegrationResult(operationResult.Result);

			operationTimes = ConvertTimeViewTasksToOperationTimes(tvTasks);

			return convertedResult;
		}

		/// <summary>
		/// AccountYear, DateStart and DateInternalEnd are the fields UpdateOperationTvWithBureau
		/// writes from the fiscal year's end year, start and end. TaskEstimate and TaskUsage become
		/// the estimated and completed hours.
		/// </summary>
		private static List<OperationTimesInfo>
			ConvertTimeViewTasksToOperationTimes(List<TimeViewTask> tvTasks)
		{
			return tvTasks.Select(x => new OperationTimesInfo
			{
				GuidIdentifier = GuidHelper.GetFormattedGuid(x.TaskId),
				OperationTypeGuid = GuidHelper.GetFormattedGuid(x.TypeId),
				FiscalYearStartDate = x.DateStart, //FiscalYearStartDate
				FiscalYearEndDate = x.DateInternalEnd, //FiscalYearEndDate
				FiscalYear = x.AccountYear, //FiscalYear
				EstimatedHours = x.TaskEstimate, //EstimatedHours
				CompletedHours = x.TaskUsage, //CompletedHours
				OperationName = x.TaskName //OperationName
			}).ToList();
		}

		public BureauIntegrationResultEnum GetAllInternalOperations(string clientGuid,
			bool includeDeleted, out List<SlimInternalTimeViewOperation> slimInternalTimeViewOperations)
		{
			List<TimeViewTask> tvTasks;
			// Unlike the other customer queries, null dates are passed straight to the service
			// instead of the min and max defaults, and includeDeleted is passed through.
			var operationResult = CheckAndLogError(
				TimeViewIntegrationProxy.ServiceClient.GetTasksOnCustomerOptionalTimeUsage(
					new Guid(clientGuid),
					startDate: null,
					endDate: null, includeTimeUsage: true,
					includeDeleted,
					out tvTasks));

			BureauIntegrationResultEnum convertedResult =
				ServiceResultConverter.ToBureauIntegrationResult(operationResult.Result);

			// Pairs fields in the same way the slim UpdateOperationTvWithBureau writes them back:
			// DateCustomerEnd becomes EarningYearStartDate and DateSubmition becomes
			// EarningYearEndDate, so a read-edit-update round trip keeps them. IsStatusLocked is
			// derived only here and is never written back.
			slimInternalTimeViewOperations = tvTasks.Select(x => new SlimInternalTimeViewOperation
			{
				FiscalYear =
					x.AccountYear,
				FiscalYearStartDate = x.DateStart,
				FiscalYearEndDate = x.DateInternalEnd,
				EarningYearStartDate = x.DateCustomerEnd,
				EarningYearEndDate = x.DateSubmition,
				Description = x.TaskDecription,
				Name = x.TaskName,
				OperationGuidIdentifier = GuidHelper.GetFormattedGuid(x.TaskId),
				OperationTypeGuidIdentifier = GuidHelper.GetFormattedGuid(x.TypeId),
				SpecialTypeDesignatorEnum = (int)x.SpecialTypeDesignator,
				TaskStatus = (int)x.TaskStatus,
				IsStatusLocked = x.TaskStatus == TaskStatus.IsClosed,
				IsDeleted = x.IsDeleted
			}).ToList();

			return convertedResult;
		}

		public BureauIntegrationResultEnum GetAllClientOperationsWithTimes(string clientGuid,
			DateTime startDate, DateTime endDate, out List<OperationTimesInfo> operationTimes)
		{
			List<TimeViewTask> tvTasks;
			// Uses a different service call from the other queries; deleted tasks are excluded by
			// the named argument.
			var operationResult = CheckAndLogError(
				TimeViewIntegrationProxy.ServiceClient.GetAllClientTasksWithTimes(
					new Guid(clientGuid), startDate,
					endDate, includeDeleted: false, out tvTasks));

			BureauIntegrationResultEnum convertedResult =
				ServiceResultConverter.ToBureauIntegrationResult(operationResult.Result);

			// Keeps only tasks with some recorded usage: a task with an estimate of 10 and a usage
			// of 0 is dropped.
			operationTimes = ConvertTimeViewTasksToOperationTimes(tvTasks.Where(
				x => x.TaskUsage > 0).ToList());

			return convertedResult;
		}

		/// <summary>
		/// DoesNotExist covers both a missing task and a deleted one. Otherwise the task's time
		/// registration totals are fetched and classified by GetEntityState.
		/// </summary>
		public TimeViewEntityState GetClientOperationEntityState(string clientOperationGuid)
		{
			TimeViewEntityState state;
			if (!ClientOperationExistsInTimeView(clientOperationGuid))
			{
				state = TimeViewEntityState.DoesNotExist;
			}
			else
			{
				TimeViewForEntity time;
				CheckAndLogError(TimeViewIntegrationProxy.ServiceClient
					.GetTimeRegistrationTotalsForTask(new Guid(clientOperationGuid), out time));
				state = GetEntityState(time);
			}
			return state;
		}

		/// <summary>
		/// Makes the same existence check as ClientOperationExistsInTimeView but bypasses
		/// CheckAndLogError. On an Error status it logs the service message together with the
		/// current call stack. An empty guid returns false without a call.
		/// </summary>
		public bool ClientOperationExistsInTimeViewWithoutLogs(string clientOperationGuid)
		{
			TimeViewTask task = null;

			if (!string.IsNullOrEmpty(clientOperationGuid))
			{
				var result = TimeViewIntegrationProxy.ServiceClient.GetTask(
					new Guid(clientOperationGuid), out task);
				if (result.Result == OperationResultEnum.Error)
				{
					StackTrace stackTrace = new StackTrace(fNeedFileInfo: true);
					StackFrame[] stackFrames = stackTrace.GetFrames();
					if (stackFrames != null)
					{
						// Only the ten innermost frames are kept, joined with no separator.
						var frames = stackFrames.ToList().Take(10).Select(x => x.ToString());
						Log.Error($"{result.ErrorMessage}\n{string.Join(string.Empty, frames)}");
					}
				}
			}

			if ((task != null) && !task.IsDeleted)
			{
				return true;
			}

			return false;
		}
		/// <summary>
		/// An empty guid returns false without a call, and a deleted task counts as not existing.
		/// </summary>
		public bool ClientOperationExistsInTimeView(string clientOperationGuid)
		{
			TimeViewTask task = null;

			if (!string.IsNullOrEmpty(clientOperationGuid))
			{
				CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTask(
					new Guid(clientOperationGuid), out task),
					new List<string> { NoTaskWithSuppliedIdErrorMessage }, false);
			}

			if ((task != null) && !task.IsDeleted)
			{
				return true;
			}

			return false;
		}
		
		public string GetTaskName(Operation operation)
		{
			// For example, a 12-month period on a type whose IsTimeviewNameWithDates is false
			// gives the type name alone. A 6-month period, or a type with the flag set, gives
			// "name, period" using OperationHelper's period text.
			if (!operation.OperationType.IsTimeviewNameWithDates &&
			    GetOperationMonthCount(operation) == 12)
			{
				return operation.OperationType.Name;
			}

			return string.Format("{0}, {1}", operation.OperationType.Name,
				Integration.Common.Helpers.OperationHelper.GetOperationPeriod(operation));
		}

		private static int GetOperationMonthCount(Operation operation)
		{
			operation.GetPeriodDates(out DateTime startDate, out DateTime endDate);
			return DateTimeHelper.GetNumberOfMonths(startDate, endDate);
		}

		/// <summary>
		/// If either date is missing the description is used unchanged. Otherwise the two dates are
		/// formatted with the short year-month-day resource format and joined by the period
		/// separator.
		/// </summary>
		private string GetTaskName(string description, DateTime? startDate, DateTime? endDate)
		{
			if (startDate == null || endDate == null)
			{
				return description;
			}

			return string.Format("{0}, {1}{2}{3}",
				description,
				startDate.Value.ToString(ResourceBureauData.Date_Time_Short_Year_Month_Day),
				ResourcesIntegrationCommon.Date_Time_Period_Separator,
				endDate.Value.ToString(ResourceBureauData.Date_Time_Short_Year_Month_Day));
		}

		/// <summary>
		/// Creates an internal task for a client unless one of the same type already exists for
		/// calendarYear, in which case that task's id is returned with Ok. A new task is saved
		/// first, and then every user gets its own access entry.
		/// </summary>
		public
			BureauIntegrationResultEnum
			AddClientOperationWithCheck(Guid clientGuid, Guid operationTypeGuid,
				Guid loggedInUserGuid, string description, DateTime? fiscalYearStartDate,
				DateTime? fiscalYearEndDate, DateTime? earningYearStartDate,
				DateTime? earningYearEndDate,
				int calendarYear, out Guid operationGuid,
				TaskStatus taskStatus = TaskStatus.LockedForUpcomingTimes,
				SpecialTypeDesignator specialTypeDesignator = SpecialTypeDesignator.None)
		{
			try
			{
				//Poll operations for the client within minimum and maximum DateTime since we need to make sure that update operation do not update operations overlapping the new operation
				List<TimeViewTask> tvTasks;
				// The final true argument to GetTasksOnCustomer is passed as is; the whole
				// min-to-max range is searched.
				var result = CheckAndLogError(
					TimeViewIntegrationProxy.ServiceClient.GetTasksOnCustomer(
						new Guid(clientGuid.ToString()),
						DateTimeHelper.GetMinDateTime(), DateTimeHelper.GetMaxDateTime(),
						true, out tvTasks));

				BureauIntegrationResultEnum convertedResult =
					ServiceResultConverter.ToBureauIntegrationResult(result.Result);

				// Only an Error result stops here; any other status goes on to the matching below.
				if (convertedResult == BureauIntegrationResultEnum.Error)
				{
					operationGuid = default(Guid); // = Guid.Empty
					return convertedResult; // Something went wrong, no operation fetched!
				}

				//If an operation with the same operation type exists for the same fiscal year then just return it
				var tvTask = tvTasks.SingleOrDefault(x => ((x.TypeId == operationTypeGuid) &&
				                                           (x.AccountYear == calendarYear)));
				// For calendarYear N, the task of the same client and type with AccountYear N-1
				// becomes the predecessor of the new task.
				var previousTask = tvTasks.SingleOrDefault(
					x => ((x.CustomerId == clientGuid) &&
					      (x.TypeId == operationTypeGuid) &&
					      (x.AccountYear == (calendarYear - 1))));
				Guid? previousTaskId = null;
				if (previousTask != null)
				{
					previousTaskId = previousTask.TaskId;
				}

				if (tvTask != null)
				{
					operationGuid = tvTask.TaskId.Value;
					return BureauIntegrationResultEnum.Ok;
				}

				// From here on operationGuid holds the new id even when a later step fails, unless
				// an exception reaches the catch, which resets it to Guid.Empty.
				tvTask = new TimeViewTask();

				//Create custom GUID for the operation because it is needs for security settings
				operationGuid = Guid.NewGuid();

				tvTask.AccountYear = calendarYear;
				tvTask.DateStart = fiscalYearStartDate;
				tvTask.DateInternalEnd = fiscalYearEndDate;
				tvTask.DateCustomerEnd = earningYearStartDate;
				// When there is no earning year end, the submission date falls back to the fiscal
				// year start.
				tvTask.DateSubmition = earningYearEndDate ?? fiscalYearStartDate;
				tvTask.TaskDecription = description;
				tvTask.TaskId = operationGuid;
				tvTask.TaskNumber = 0;
				// The name uses the fiscal year dates, not the earning year dates.
				tvTask.TaskName = GetTaskName(description, fiscalYearStartDate, fiscalYearEndDate);
				tvTask.TaskStatus = taskStatus;
				tvTask.CustomerId = clientGuid;
				tvTask.TypeId = operationTypeGuid;
				tvTask.SpecialTypeDesignator = specialTypeDesignator;

				if (previousTaskId != null)
				{
					tvTask.PreviousTaskId = previousTaskId;
				}

				// A failed save returns its converted status while operationGuid still holds the
				// unsaved id.
				result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveTask(tvTask));
				if (result.Result != OperationResultEnum.Success)
				{
					return ServiceResultConverter.ToBureauIntegrationResult(result.Result);
				}

				List<TimeViewUser> tvUsers;
				// A failed user fetch, or a null list, stops the method before any access right is
				// set on the saved task.
				convertedResult = GetAllUsers(out tvUsers);
				if (convertedResult != BureauIntegrationResultEnum.Ok)
				{
					return convertedResult;
				}

				//Need to fetch new saved task to get correct StartDate
				TimeViewTask savedTask;
				result = TimeViewIntegrationProxy.ServiceClient.GetTask(tvTask.TaskId.Value,
					out savedTask);

				if (result.Result != OperationResultEnum.Success)
				{
					return ServiceResultConverter.ToBureauIntegrationResult(result.Result);
				}

				// The access entries are built from tvTask's TaskId, which is the locally
				// generated guid.
				convertedResult = SetUsersAclOnInternalTask(tvTask, tvUsers, loggedInUserGuid);

				if (convertedResult != BureauIntegrationResultEnum.Ok)
				{
					return convertedResult;
				}

				// result is the successful fetch at this point, so the method returns its
				// converted success.
				return ServiceResultConverter.ToBureauIntegrationResult(result.Result);
			}
			catch (Exception)
			{
				operationGuid = default(Guid); //==Guid.Empty
				return
					BureauIntegrationResultEnum
						.Error;
			}
		}

		/// <summary>
		/// Builds one request per user granting Create, Read and Update on the task. Requests are
		/// sent one at a time and stop at the first non-success, whose converted status is
		/// returned. An empty user list returns Ok without any call.
		/// </summary>
		public BureauIntegrationResultEnum SetUsersAclOnInternalTask(TimeViewTask tvTaskGuid,
			List<TimeViewUser> timeViewUserList, Guid loggedInUserGuid)
		{
			var convertedResult = BureauIntegrationResultEnum.Ok;
			var aclDtos = new List<ACLManagementAclOnEntityDto>();
			foreach (var tvUser in timeViewUserList)
			{
				var dto = new ACLManagementAclOnEntityDto
				{
					EntityType = EntityEntityTypeEnum.Task, EntityId = tvTaskGuid.TaskId.Value,
					ACLs = new List<ACLManagementAclDto>
					{
						new ACLManagementAclDto
						{
							IdentityId = tvUser.Identification,
							AccessRight = AccessControlEnumsAccessRights.Create |
							              AccessControlEnumsAccessRights.Read |
							              AccessControlEnumsAccessRights.Update,
							IdentityType = AccessControlEnumsACLIdentityType.User
						}
					}
				};

				// If the logged-in user is not in the list, the requests keep the order of the
				// service's user list.
				if (tvUser.Identification == loggedInUserGuid)
				{
					//Insert loggedInUser as the first action so its user changes, otherwise TimeView will complain
					aclDtos.Insert(0, dto);
				}
				else
				{
					aclDtos.Add(dto);
				}
			}

			// Only the first request sends true as the third flag, and thanks to the reordering
			// above that request is the logged-in user's when present.
			var firstIteration = true;
			foreach (var aclDto in aclDtos)
			{
				var setAclResult = CheckAndLogError(
					TimeViewIntegrationProxy.ServiceClient.SetAclOnEntity(aclDto, false,
						firstIteration));
				firstIteration = false;

				if (setAclResult.Result != OperationResultEnum.Success)
				{
					convertedResult =
						ServiceResultConverter.ToBureauIntegrationResult(setAclResult.Result);
					break;
				}

				convertedResult =
					ServiceResultConverter.ToBureauIntegrationResult(setAclResult.Result);
			}

			return convertedResult;
		}

		/// <summary>
		/// Error covers both a failed call and a null list. tvUsers holds whatever the service
		/// returned, even when Error is returned.
		/// </summary>
		public BureauIntegrationResultEnum GetAllUsers(out List<TimeViewUser> tvUsers)
		{
			tvUsers = null;

			var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetUsers(out tvUsers));

			BureauIntegrationResultEnum converterResult =
				ServiceResultConverter.ToBureauIntegrationResult(result.Result);

			if ((converterResult == BureauIntegrationResultEnum.Ok) && (tvUsers != null))
			{
				return BureauIntegrationResultEnum.Ok;
			}

			return BureauIntegrationResultEnum.Error;
		}

		/// <summary>
		/// Fetches the task, overwrites it with every slim field and saves it. A null input or a
		/// missing task returns Error without a save.
		/// </summary>
		public BureauIntegrationResultEnum UpdateInternalOperation(
			SlimInternalTimeViewOperation internalOperation)
		{
			if (internalOperation != null)
			{
				TimeViewTask tvTask;
				CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTask(
					new Guid(internalOperation.OperationGuidIdentifier), out tvTask));

				if (!UpdateOperationTvWithBureau(internalOperation, tvTask))
				{
					return BureauIntegrationResultEnum.Error;
				}

				if (tvTask != null)
				{
					var result =
						CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveTask(tvTask));
					BureauIntegrationResultEnum convertedResult =
						ServiceResultConverter.ToBureauIntegrationResult(result.Result);
					return convertedResult;
				}
			}

			return BureauIntegrationResultEnum.Error;
		}

		/// <summary>
		/// Copies every slim field, IsDeleted included, so an update can delete or restore a task.
		/// TaskStatus and SpecialTypeDesignator are cast from ints, so an int with no matching enum
		/// member is stored as is.
		/// </summary>
		private bool UpdateOperationTvWithBureau(SlimInternalTimeViewOperation internalOperation,
			TimeViewTask tvOperation)
		{
			if (internalOperation == null || tvOperation == null)
			{
				return false;
			}

			tvOperation.AccountYear = internalOperation.FiscalYear;
			tvOperation.DateStart = internalOperation.FiscalYearStartDate;
			tvOperation.DateInternalEnd = internalOperation.FiscalYearEndDate;
			tvOperation.DateCustomerEnd = internalOperation.EarningYearStartDate;
			tvOperation.DateSubmition = internalOperation.EarningYearEndDate;
			tvOperation.SpecialTypeDesignator =
				(SpecialTypeDesignator)internalOperation.SpecialTypeDesignatorEnum;
			tvOperation.TaskDecription = internalOperation.Description;
			tvOperation.TaskId = new Guid(internalOperation.OperationGuidIdentifier);
			tvOperation.TaskName = internalOperation.Name;
			tvOperation.TypeId = new Guid(internalOperation.OperationTypeGuidIdentifier);
			tvOperation.TaskStatus = (TaskStatus)internalOperation.TaskStatus;

			//Special case for deleted internal operations on the TIMEVIEW_DB_SELECT
			tvOperation.IsDeleted = internalOperation.IsDeleted;

			return true;
		}

		/// <summary>
		/// Overwrites the task from the local operation and always clears IsDeleted. If it returns
		/// false partway through, the fields written before that point stay on the task object;
		/// callers then skip the save.
		/// </summary>
		private bool UpdateOperationTvWithBureau(Operation bureauOperation,
			Guid? previousBureauOperationGuid, TimeViewTask tvOperation,
			bool isUpdatePreviousOperationGuid = true)
		{
			if (bureauOperation == null || tvOperation == null)
			{
				return false;
			}

			tvOperation.IsDeleted = false;
			// A fiscal year running across two calendar years and ending in year N gives an
			// AccountYear of N; the customer end is set to the same date as the internal end.
			tvOperation.AccountYear = bureauOperation.FiscalYear.EndDate.Year;
			tvOperation.DateStart = bureauOperation.FiscalYear.StartDate;
			tvOperation.DateInternalEnd = bureauOperation.FiscalYear.EndDate;
			tvOperation.DateCustomerEnd = bureauOperation.FiscalYear.EndDate;
			tvOperation.TaskDecription = bureauOperation.OperationType.Description;
			tvOperation.TaskId = new Guid(bureauOperation.GuidIdentifier);
			tvOperation.TaskName = GetTaskName(bureauOperation);
			tvOperation.TaskNumber = bureauOperation.Id;
			tvOperation.TaskStatus = bureauOperation.IsClosed
				? TaskStatus.IsClosed
				: TaskStatus.Active;

			// With false, whatever PreviousTaskId the task already held is kept.
			if (isUpdatePreviousOperationGuid)
			{
				tvOperation.PreviousTaskId = previousBureauOperationGuid;
			}

			if (!string.IsNullOrEmpty(bureauOperation.Client.GuidIdentifier))
			{
				tvOperation.CustomerId = new Guid(bureauOperation.Client.GuidIdentifier);
			}
			else
			{
				return false;
			}

			string operationTypeGuid = bureauOperation.OperationType.GuidIdentifier;

			if (!String.IsNullOrEmpty(operationTypeGuid))
			{
				tvOperation.TypeId = new Guid(operationTypeGuid);
			}
			else
			{
				return false;
			}

			// A null AdministratorFk leaves TaskResponsibleId as it was on the task.
			if (bureauOperation.AdministratorFk != null)
			{
				// When Administrator is not loaded, its GUID is looked up by AdministratorFk under
				// the Person GUID type. An empty result leaves TaskResponsibleId unchanged.
				string administratorGuid = bureauOperation.Administrator != null &&
				                               bureauOperation.Administrator.GuidIdentifier != null
					? bureauOperation.Administrator.GuidIdentifier
					: ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person,
						bureauOperation.AdministratorFk.Value);

				if (!string.IsNullOrEmpty(administratorGuid))
				{
					tvOperation.TaskResponsibleId = new Guid(administratorGuid);
				}
			}

			return true;
		}

		/// <summary>
		/// Asks the service to copy planning times from one task to another over the given range at
		/// client summary level. Any exception becomes Error.
		/// </summary>
		public
			BureauIntegrationResultEnum CopyTimesForPlanning(Guid fromOperationGuid,
				Guid toOperationGuid, DateTime startDate, DateTime endDate, bool overwriteExisting)
		{
			try
			{
				OperationResult result =
					CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.CopyTimesForPlanning(
						fromOperationGuid, toOperationGuid, startDate, endDate,
						TaskRollSummaryLevelEnum.Client, overwriteExisting)); //summary level

				BureauIntegrationResultEnum convertedResult =
					ServiceResultConverter.ToBureauIntegrationResult(result.Result);
				return convertedResult;
			}
			catch (Exception)
			{
				return
					BureauIntegrationResultEnum
						.Error;
			}
		}

		/// <summary>
		/// Fills in the related entities and guids that the add and ACL paths read, creating
		/// placeholder client, administrator, office and manager objects from their foreign keys.
		/// The client and administrator guids always come from fresh ExternalGuidService lookups.
		/// The client responsible and management responsible guids are copied from the client's
		/// administrator and manager.
		/// </summary>
		public void PrepareOperation(Operation operation)
		{
			operation.Client = operation.Client ?? new Person();
			operation.Client.Id = operation.ClientFk;
			operation.Client.GuidIdentifier = string.IsNullOrEmpty(operation.Client.GuidIdentifier)
				? ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, operation.ClientFk)
				: operation.Client.GuidIdentifier;

			if (operation.AdministratorFk != null)
			{
				operation.Administrator = operation.Administrator ?? new Person
					{ Id = operation.AdministratorFk.Value };

				operation.Administrator.GuidIdentifier = ExternalGuidService.FindGuid(
					ExternalGuidTypeEnum.Person, operation.Administrator.Id);
			}

			// Runs after the block above, so the client guid ends up as a fresh lookup by ClientFk
			// whatever it held before.
			operation.Client = operation.Client ?? new Person { Id = operation.ClientFk };
			operation.Client.GuidIdentifier = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person,
				operation.ClientFk);

			// With no OfficeFk the office is left as it was, so the office access guid needed by
			// SetAclOnClientOperation must already be loaded.
			if (operation.Client.OfficeFk != null)
			{
				operation.Client.Office = operation.Client.Office ?? new Office
					{ Id = operation.Client.OfficeFk.Value };
				operation.Client.Office.GuidIdentifier =
					ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Office, operation.Client.Office.Id);
				operation.Client.Office.AccessGuidIdentifier =
					ExternalGuidService.FindGuid(ExternalGuidTypeEnum.OfficeAccessGroup,
						operation.Client.Office.Id);
				operation.Client.OfficeGuidIdentifier = operation.Client.Office.GuidIdentifier;
				operation.Client.Office.AccessGuidIdentifier =
					string.IsNullOrEmpty(operation.Client.Office.AccessGuidIdentifier)
						? ExternalGuidService.FindGuid(ExternalGuidTypeEnum.OfficeAccessGroup,
							operation.Client.Office.Id)
						: operation.Client.Office.AccessGuidIdentifier;
			}

			if (operation.Client.AdministratorFk != null)
			{
				operation.Client.Administrator = operation.Client.Administrator ?? new Person
					{ Id = operation.Client.AdministratorFk.Value };
				operation.Client.Administrator.GuidIdentifier = ExternalGuidService.FindGuid(
					ExternalGuidTypeEnum.Person, operation.Client.Administrator.Id);
				// The client's administrator guid is the one SetAclOnClientOperation uses as the
				// client responsible group.
				operation.Client.ClientResponsibleGuidIdentifier =
					operation.Client.Administrator.GuidIdentifier;
			}

			if (operation.Client.ManagerFk != null)
			{
				operation.Client.Manager = operation.Client.Manager ?? new Person
					{ Id = operation.Client.ManagerFk.Value };
				operation.Client.Manager.GuidIdentifier = ExternalGuidService.FindGuid(
					ExternalGuidTypeEnum.Person, operation.Client.Manager.Id);
				// The manager guid becomes the optional management responsible group in
				// GetAclItems.
				operation.Client.ManagementResponsibleGuidIdentifier =
					operation.Client.Manager.GuidIdentifier;
			}
		}

		/// <summary>
		/// Sets the description to the new name and rebuilds the displayed name from the stored
		/// dates. For example, with both dates present the name becomes "newName, start" plus the
		/// separator and the end; if either date is missing it becomes newName alone. A missing
		/// task returns Error.
		/// </summary>
		public BureauIntegrationResultEnum RenameOperation(string operationGuidIdentifier,
			String newName)
		{
			TimeViewTask tvTask;
			CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTask(new Guid(
				operationGuidIdentifier), out tvTask));

			if (tvTask != null)
			{
				tvTask.TaskDecription = newName;
				tvTask.TaskName =
					GetTaskName(newName, tvTask.DateStart, tvTask.DateInternalEnd); //update the task name also

				OperationResult result =
					CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveTask(tvTask));
				BureauIntegrationResultEnum convertedResult =
					ServiceResultConverter.ToBureauIntegrationResult(result.Result);

				return convertedResult;
			}

			return BureauIntegrationResultEnum.Error;
		}

		/// <summary>
		/// Saves a task built by the caller exactly as given, with no copying from a local
		/// operation.
		/// </summary>
		public BureauIntegrationResultEnum UpdateTvTask(TimeViewTask tvTask)
		{
			OperationResult result =
				CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveTask(tvTask));
			BureauIntegrationResultEnum convertedResult =
				ServiceResultConverter.ToBureauIntegrationResult(result.Result);

			return convertedResult;
		}


		/// <summary>
		/// With deletefirst, only the first stored definition whose name matches is deleted. A new
		/// definition is then always saved, so without deletefirst an existing one with the same
		/// name stays alongside it. The method's result comes from the save alone.
		/// </summary>
		public BureauIntegrationResultEnum UpdateReportDefinition(string name, byte[] layout,
			bool deletefirst = false)
		{
			if (deletefirst)
			{
				List<ReportDefinition> reports;
				CheckAndLogError(
					TimeViewIntegrationProxy.ServiceClient.GetReportDefinitions(out reports));

				foreach (var report in reports)
				{
					if (report.Name == name)
					{
						var id = report.Id;
						var result = CheckAndLogError(
							TimeViewIntegrationProxy.ServiceClient.DeleteReportDefinition(id));
						var convertedResult =
							ServiceResultConverter.ToBureauIntegrationResult(result.Result);
						break;
					}
				}
			}


			var newReport = new ReportDefinition { Name = name, Layout = layout };
			var saveResult =
				CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveReportDefinition(newReport));
			var saveConvertedResult =
				ServiceResultConverter.ToBureauIntegrationResult(saveResult.Result);

			return saveConvertedResult;
		}

		#endregion
	}
}
