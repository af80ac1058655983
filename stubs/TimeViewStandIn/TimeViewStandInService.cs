// Stand-in for the TimeView server: keeps in memory what the integration sends and answers its reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;

using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace TimeViewStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public partial class TimeViewStandInService : ISyverexIntegrationServiceContract
    {
        private readonly TextWriter log;
        private readonly List<string> received = new List<string>();

        public readonly Dictionary<Guid, TimeViewCustomer> Customers = new Dictionary<Guid, TimeViewCustomer>();
        public readonly Dictionary<Guid, TimeViewTask> Tasks = new Dictionary<Guid, TimeViewTask>();
        public readonly Dictionary<Guid, TimeViewTaskType> TaskTypes = new Dictionary<Guid, TimeViewTaskType>();
        public readonly Dictionary<Guid, TimeViewUser> Users = new Dictionary<Guid, TimeViewUser>();
        public readonly Dictionary<Guid, TimeViewGroup> Groups = new Dictionary<Guid, TimeViewGroup>();
        public readonly Dictionary<Guid, TimeViewWorkType> WorkTypes = new Dictionary<Guid, TimeViewWorkType>();
        public readonly Dictionary<Guid, HashSet<Guid>> GroupMembers = new Dictionary<Guid, HashSet<Guid>>();
        public readonly HashSet<Tuple<Guid, Guid>> WorkTypesOnTaskTypes = new HashSet<Tuple<Guid, Guid>>();
        public readonly List<TimeViewTimeRegistration> TimeRegistrations = new List<TimeViewTimeRegistration>();
        public readonly Dictionary<Tuple<EntityEntityTypeEnum, Guid>, List<ACLManagementAclDto>> Acls = new Dictionary<Tuple<EntityEntityTypeEnum, Guid>, List<ACLManagementAclDto>>();
        public readonly List<ReportDefinition> ReportDefinitions = new List<ReportDefinition>();
        public Guid? InternalCustomerId;
        public int FirstInvoiceNumber;

        public TimeViewStandInService(TextWriter log)
        {
            this.log = log ?? TextWriter.Null;
        }

        #region Results

        private OperationResult Ok(string what)
        {
            received.Add(DateTime.Now.ToString("s") + " " + what);
            log.WriteLine(what);
            log.Flush();
            return new OperationResult { Result = OperationResultEnum.Success };
        }

        private static OperationResult NotFound(string errorMessage)
        {
            return new OperationResult { Result = OperationResultEnum.NoEntityFound, ErrorMessage = errorMessage };
        }

        private static OperationResult Error(string errorMessage)
        {
            return new OperationResult { Result = OperationResultEnum.Error, ErrorMessage = errorMessage };
        }

        private static OperationResult Found(object entity, string notFoundMessage)
        {
            return entity != null ? new OperationResult { Result = OperationResultEnum.Success } : NotFound(notFoundMessage);
        }

        private static T Get<T>(Dictionary<Guid, T> store, Guid id) where T : class
        {
            T value;
            return store.TryGetValue(id, out value) ? value : null;
        }

        #endregion

        #region Service

        public HealthCheckResponse HealthCheck(HealthCheckRequest request)
        {
            var info = new ServiceInformation
            {
                DatabaseName = "TimeViewStandIn",
                DatabaseServer = Environment.MachineName,
                DatabaseConnnectionString = string.Empty,
                ServiceVersion = typeof(TimeViewStandInService).Assembly.GetName().Version.ToString()
            };
            return new HealthCheckResponse(new OperationResult { Result = OperationResultEnum.Success }, info);
        }

        public OperationResult SetFirstInvoiceNumber(int firstInvoiceNumber)
        {
            FirstInvoiceNumber = firstInvoiceNumber;
            return Ok("SetFirstInvoiceNumber " + firstInvoiceNumber);
        }

        public GetLogsResponse GetLogs(GetLogsRequest request)
        {
            var logs = new Dictionary<string, List<string>> { { "TimeViewStandIn", received.ToList() } };
            return new GetLogsResponse(new OperationResult { Result = OperationResultEnum.Success }, logs);
        }

        #endregion

        #region Customers

        public OperationResult SaveCustomer(TimeViewCustomer customer)
        {
            if (customer == null || customer.Identification == Guid.Empty) return Error("CustomerWithoutId");
            Customers[customer.Identification] = customer;
            return Ok("SaveCustomer " + customer.Identification.ToString("B").ToUpper() + " " + customer.CustomerCode + " " + customer.CustomerName);
        }

        public GetCustomersResponse GetCustomers(GetCustomersRequest request)
        {
            return new GetCustomersResponse(new OperationResult { Result = OperationResultEnum.Success }, Customers.Values.ToList());
        }

        public GetCustomerResponse GetCustomer(GetCustomerRequest request)
        {
            var customer = Get(Customers, request.customerId);
            return new GetCustomerResponse(Found(customer, "NoCustomerWithSpecifiedId"), customer);
        }

        public GetCustomerByCodeResponse GetCustomerByCode(GetCustomerByCodeRequest request)
        {
            var customer = Customers.Values.FirstOrDefault(c => c.CustomerCode == request.customerCode);
            return new GetCustomerByCodeResponse(Found(customer, "NoCustomerWithSpecifiedId"), customer);
        }

        public OperationResult SetInternalCustomer(Guid internalCustomerId)
        {
            InternalCustomerId = internalCustomerId;
            return Ok("SetInternalCustomer " + internalCustomerId.ToString("B").ToUpper());
        }

        public GetInternalCustomerResponse GetInternalCustomer(GetInternalCustomerRequest request)
        {
            var customer = InternalCustomerId.HasValue ? Get(Customers, InternalCustomerId.Value) : null;
            return new GetInternalCustomerResponse(Found(customer, "NoInternalCustomer"), customer);
        }

        public OperationResult AnonymizeCustomer(Guid customerId, string anonymizedName)
        {
            var customer = Get(Customers, customerId);
            if (customer == null) return NotFound("NoCustomerWithSpecifiedId");
            customer.CustomerName = anonymizedName;
            customer.CVR = customer.AddressCoName = customer.AddressStreet = customer.AddressZipCode = customer.AddressCity = null;
            customer.Phone = customer.OtherPhone = customer.MobilePhone = customer.EmailAddress = customer.InvoiceEmail = customer.WebPage = null;
            customer.PrimaryContactFirstname = customer.PrimaryContactLastname = null;
            return Ok("AnonymizeCustomer " + customerId.ToString("B").ToUpper());
        }

        #endregion

        #region Tasks

        public OperationResult SaveTask(TimeViewTask task)
        {
            if (task == null) return Error("NoTask");
            if (!task.TaskId.HasValue || task.TaskId.Value == Guid.Empty) task.TaskId = Guid.NewGuid();
            Tasks[task.TaskId.Value] = task;
            return Ok("SaveTask " + task.TaskId.Value.ToString("B").ToUpper() + " " + task.TaskName);
        }

        public GetTasksResponse GetTasks(GetTasksRequest request)
        {
            return new GetTasksResponse(new OperationResult { Result = OperationResultEnum.Success }, Tasks.Values.Select(WithUsage).ToList());
        }

        public GetTasksOnCustomerResponse GetTasksOnCustomer(GetTasksOnCustomerRequest request)
        {
            var tasks = TasksOnCustomer(request.customerId, request.startDate, request.endDate, true, request.includeTimeUsage);
            return new GetTasksOnCustomerResponse(new OperationResult { Result = OperationResultEnum.Success }, tasks);
        }

        public GetTasksOnCustomerOptionalTimeUsageResponse GetTasksOnCustomerOptionalTimeUsage(GetTasksOnCustomerOptionalTimeUsageRequest request)
        {
            var tasks = TasksOnCustomer(request.customerId, request.startDate, request.endDate, request.includeDeleted, request.includeTimeUsage);
            return new GetTasksOnCustomerOptionalTimeUsageResponse(new OperationResult { Result = OperationResultEnum.Success }, tasks);
        }

        public GetAllClientTasksWithTimesResponse GetAllClientTasksWithTimes(GetAllClientTasksWithTimesRequest request)
        {
            var tasks = TasksOnCustomer(request.customerId, request.startDate, request.endDate, request.includeDeleted, true);
            return new GetAllClientTasksWithTimesResponse(new OperationResult { Result = OperationResultEnum.Success }, tasks);
        }

        public GetTaskResponse GetTask(GetTaskRequest request)
        {
            var task = Get(Tasks, request.taskId);
            return new GetTaskResponse(Found(task, "NoTaskWithSuppliedId"), task == null ? null : WithUsage(task));
        }

        public OperationResult CopyTimesForPlanning(Guid fromTaskId, Guid toTaskId, DateTime startDate, DateTime endDate, TaskRollSummaryLevelEnum summaryLevel, bool overwriteExisting)
        {
            var toTask = Get(Tasks, toTaskId);
            if (Get(Tasks, fromTaskId) == null || toTask == null) return NotFound("NoTaskWithSuppliedId");
            if (overwriteExisting) TimeRegistrations.RemoveAll(r => r.TaskId == toTaskId && InPeriod(r, startDate, endDate));
            var copies = TimeRegistrations.Where(r => r.TaskId == fromTaskId && InPeriod(r, startDate, endDate)).ToList()
                .Select(r => new TimeViewTimeRegistration
                {
                    UserId = r.UserId, CustomerId = toTask.CustomerId, TaskId = toTaskId, StartDateTime = r.StartDateTime, EndDateTime = r.EndDateTime,
                    Comment = r.Comment, InvoiceRateValue = r.InvoiceRateValue, IsInvoiceable = r.IsInvoiceable, CostPrice = r.CostPrice,
                    EmployeeStatus = r.EmployeeStatus, ManagementStatus = ManagementStatus.None
                }).ToList();
            TimeRegistrations.AddRange(copies);
            return Ok("CopyTimesForPlanning " + copies.Count);
        }

        private List<TimeViewTask> TasksOnCustomer(Guid customerId, DateTime? startDate, DateTime? endDate, bool includeDeleted, bool includeTimeUsage)
        {
            return Tasks.Values
                .Where(t => t.CustomerId == customerId && (includeDeleted || !t.IsDeleted))
                .Where(t => !startDate.HasValue || !t.DateInternalEnd.HasValue || t.DateInternalEnd.Value >= startDate.Value)
                .Where(t => !endDate.HasValue || !t.DateStart.HasValue || t.DateStart.Value <= endDate.Value)
                .Select(t => includeTimeUsage ? WithUsage(t) : t)
                .ToList();
        }

        private TimeViewTask WithUsage(TimeViewTask task)
        {
            task.TaskUsage = TimeRegistrations.Where(r => r.TaskId == task.TaskId).Sum(Hours);
            return task;
        }

        #endregion

        #region Task types and work types

        public OperationResult SaveTaskType(TimeViewTaskType tasktype)
        {
            if (tasktype == null || tasktype.TypeId == Guid.Empty) return Error("TaskTypeWithoutId");
            TaskTypes[tasktype.TypeId] = tasktype;
            return Ok("SaveTaskType " + tasktype.TypeId.ToString("B").ToUpper() + " " + tasktype.TypeName);
        }

        public GetTaskTypesResponse GetTaskTypes(GetTaskTypesRequest request)
        {
            return new GetTaskTypesResponse(new OperationResult { Result = OperationResultEnum.Success }, TaskTypes.Values.ToList());
        }

        public GetTaskTypeResponse GetTaskType(GetTaskTypeRequest request)
        {
            var taskType = Get(TaskTypes, request.taskTypeId);
            return new GetTaskTypeResponse(Found(taskType, string.Empty), taskType);
        }

        public OperationResult SaveWorkType(TimeViewWorkType worktype)
        {
            if (worktype == null || worktype.Identification == Guid.Empty) return Error("WorkTypeWithoutId");
            WorkTypes[worktype.Identification] = worktype;
            return Ok("SaveWorkType " + worktype.Identification.ToString("B").ToUpper() + " " + worktype.Name);
        }

        public GetWorkTypesResponse GetWorkTypes(GetWorkTypesRequest request)
        {
            return new GetWorkTypesResponse(new OperationResult { Result = OperationResultEnum.Success }, WorkTypes.Values.ToList());
        }

        public GetWorkTypeResponse GetWorkType(GetWorkTypeRequest request)
        {
            var workType = Get(WorkTypes, request.workTypeId);
            return new GetWorkTypeResponse(Found(workType, string.Empty), workType);
        }

        public OperationResult AssociateWorktypeWithTasktype(Guid worktypeId, Guid taskTypeId)
        {
            if (Get(WorkTypes, worktypeId) == null || Get(TaskTypes, taskTypeId) == null) return NotFound(string.Empty);
            WorkTypesOnTaskTypes.Add(Tuple.Create(worktypeId, taskTypeId));
            return Ok("AssociateWorktypeWithTasktype " + worktypeId + " " + taskTypeId);
        }

        public OperationResult DisassociateWorktypeWithTasktype(Guid worktypeId, Guid taskTypeId)
        {
            WorkTypesOnTaskTypes.Remove(Tuple.Create(worktypeId, taskTypeId));
            return Ok("DisassociateWorktypeWithTasktype " + worktypeId + " " + taskTypeId);
        }

        public OperationResult SaveTaskTypeWorkTypeAssociation(Guid worktypeId, Guid taskTypeId)
        {
            return AssociateWorktypeWithTasktype(worktypeId, taskTypeId);
        }

        public OperationResult SaveTaskTypeWorkTypeAssociationWithSyverexId(Guid tasktypeWorktypeId, Guid worktypeId, Guid taskTypeId)
        {
            return AssociateWorktypeWithTasktype(worktypeId, taskTypeId);
        }

        #endregion

        #region Users and groups

        public OperationResult SaveUser(TimeViewUser user)
        {
            if (user == null || user.Identification == Guid.Empty) return Error("UserWithoutId");
            Users[user.Identification] = user;
            return Ok("SaveUser " + user.Identification.ToString("B").ToUpper() + " " + user.Username);
        }

        public GetUsersResponse GetUsers(GetUsersRequest request)
        {
            return new GetUsersResponse(new OperationResult { Result = OperationResultEnum.Success }, Users.Values.ToList());
        }

        public GetUserResponse GetUser(GetUserRequest request)
        {
            var user = Get(Users, request.userId);
            return new GetUserResponse(Found(user, "NoUserWithSuppliedId"), user);
        }

        public OperationResult AnonymizeUser(Guid userId, string anonymizedName)
        {
            var user = Get(Users, userId);
            if (user == null) return NotFound("NoUserWithSuppliedId");
            user.Username = user.Firstname = user.Lastname = anonymizedName;
            user.Password = null;
            return Ok("AnonymizeUser " + userId.ToString("B").ToUpper());
        }

        public OperationResult SaveGroup(TimeViewGroup group)
        {
            if (group == null || group.Identification == Guid.Empty) return Error("GroupWithoutId");
            Groups[group.Identification] = group;
            return Ok("SaveGroup " + group.Identification.ToString("B").ToUpper() + " " + group.GroupName);
        }

        public OperationResult DeleteGroup(Guid groupId)
        {
            if (!Groups.Remove(groupId)) return NotFound("NoGroupWithSuppliedId");
            GroupMembers.Remove(groupId);
            return Ok("DeleteGroup " + groupId.ToString("B").ToUpper());
        }

        public GetGroupsResponse GetGroups(GetGroupsRequest request)
        {
            return new GetGroupsResponse(new OperationResult { Result = OperationResultEnum.Success }, Groups.Values.ToList());
        }

        public GetGroupResponse GetGroup(GetGroupRequest request)
        {
            var group = Get(Groups, request.groupId);
            return new GetGroupResponse(Found(group, "NoGroupWithSuppliedId"), group);
        }

        public OperationResult AnonymizeGroup(Guid groupId, string anonymizedName)
        {
            var group = Get(Groups, groupId);
            if (group == null) return NotFound("NoGroupWithSuppliedId");
            group.GroupName = anonymizedName;
            group.Description = null;
            return Ok("AnonymizeGroup " + groupId.ToString("B").ToUpper());
        }

        public OperationResult AddUserToGroup(Guid userid, Guid groupId)
        {
            if (Get(Users, userid) == null) return NotFound("NoUserWithSuppliedId");
            if (Get(Groups, groupId) == null) return NotFound("NoGroupWithSuppliedId");
            HashSet<Guid> members;
            if (!GroupMembers.TryGetValue(groupId, out members)) GroupMembers[groupId] = members = new HashSet<Guid>();
            members.Add(userid);
            return Ok("AddUserToGroup " + userid.ToString("B").ToUpper() + " " + groupId.ToString("B").ToUpper());
        }

        public OperationResult RemoveUserFromGroup(Guid userid, Guid groupId)
        {
            HashSet<Guid> members;
            if (GroupMembers.TryGetValue(groupId, out members)) members.Remove(userid);
            return Ok("RemoveUserFromGroup " + userid.ToString("B").ToUpper() + " " + groupId.ToString("B").ToUpper());
        }

        public GetUsersInGroupResponse GetUsersInGroup(GetUsersInGroupRequest request)
        {
            if (Get(Groups, request.groupId) == null) return new GetUsersInGroupResponse(NotFound("NoGroupWithSuppliedId"), null);
            HashSet<Guid> members;
            var users = GroupMembers.TryGetValue(request.groupId, out members)
                ? members.Select(id => Get(Users, id)).Where(u => u != null).ToList()
                : new List<TimeViewUser>();
            return new GetUsersInGroupResponse(new OperationResult { Result = OperationResultEnum.Success }, users);
        }

        #endregion

        #region Access control

        public OperationResult SetAclOnEntity(ACLManagementAclOnEntityDto aclOnEntity, bool propagateToChildren, bool removeAllOtherAcl)
        {
            if (aclOnEntity == null) return Error("NoAcl");
            var key = Tuple.Create(aclOnEntity.EntityType, aclOnEntity.EntityId);
            List<ACLManagementAclDto> acls;
            if (removeAllOtherAcl || !Acls.TryGetValue(key, out acls)) Acls[key] = acls = new List<ACLManagementAclDto>();
            foreach (var acl in aclOnEntity.ACLs ?? new List<ACLManagementAclDto>())
            {
                acls.RemoveAll(a => a.IdentityId == acl.IdentityId && a.IdentityType == acl.IdentityType);
                if (acl.AclId == Guid.Empty) acl.AclId = Guid.NewGuid();
                acls.Add(acl);
            }
            return Ok("SetAclOnEntity " + aclOnEntity.EntityType + " " + aclOnEntity.EntityId.ToString("B").ToUpper() + " " + acls.Count);
        }

        public GetAclOnEntityResponse GetAclOnEntity(GetAclOnEntityRequest request)
        {
            List<ACLManagementAclDto> acls;
            Acls.TryGetValue(Tuple.Create(request.entityType, request.entityId), out acls);
            var dto = new ACLManagementAclOnEntityDto { EntityType = request.entityType, EntityId = request.entityId, ACLs = acls ?? new List<ACLManagementAclDto>() };
            return new GetAclOnEntityResponse(new OperationResult { Result = OperationResultEnum.Success }, dto);
        }

        public OperationResult RemoveAclOnEntity(EntityEntityTypeEnum entityType, Guid aclId)
        {
            var removed = Acls.Where(a => a.Key.Item1 == entityType).Sum(a => a.Value.RemoveAll(x => x.AclId == aclId));
            return removed > 0 ? Ok("RemoveAclOnEntity " + entityType + " " + aclId) : NotFound("NoAclWithSuppliedId");
        }

        #endregion

        #region Time registrations

        public OperationResult SaveTimeregistration(TimeViewTimeRegistration timeregistration)
        {
            if (timeregistration == null) return Error("NoTimeRegistration");
            if (timeregistration.TaskId.HasValue && Get(Tasks, timeregistration.TaskId.Value) == null) return NotFound("NoTaskWithSuppliedId");
            TimeRegistrations.Add(timeregistration);
            return Ok("SaveTimeregistration " + timeregistration.UserId.ToString("B").ToUpper() + " " + Hours(timeregistration));
        }

        public GetTimeRegistrationTotalsForCustomerResponse GetTimeRegistrationTotalsForCustomer(GetTimeRegistrationTotalsForCustomerRequest request)
        {
            return new GetTimeRegistrationTotalsForCustomerResponse(new OperationResult { Result = OperationResultEnum.Success }, Totals(r => r.CustomerId == request.customerId));
        }

        public GetTimeRegistrationTotalsForTaskResponse GetTimeRegistrationTotalsForTask(GetTimeRegistrationTotalsForTaskRequest request)
        {
            return new GetTimeRegistrationTotalsForTaskResponse(new OperationResult { Result = OperationResultEnum.Success }, Totals(r => r.TaskId == request.taskId));
        }

        public GetTimeRegistrationTotalsForUserResponse GetTimeRegistrationTotalsForUser(GetTimeRegistrationTotalsForUserRequest request)
        {
            return new GetTimeRegistrationTotalsForUserResponse(new OperationResult { Result = OperationResultEnum.Success }, Totals(r => r.UserId == request.userId));
        }

        public GetTimeRegistrationTotalsForTaskTypeResponse GetTimeRegistrationTotalsForTaskType(GetTimeRegistrationTotalsForTaskTypeRequest request)
        {
            var taskIds = new HashSet<Guid?>(Tasks.Values.Where(t => t.TypeId == request.taskTypeId).Select(t => t.TaskId));
            return new GetTimeRegistrationTotalsForTaskTypeResponse(new OperationResult { Result = OperationResultEnum.Success }, Totals(r => taskIds.Contains(r.TaskId)));
        }

        public GetTimeRegistrationTotalsForWorkTypeResponse GetTimeRegistrationTotalsForWorkType(GetTimeRegistrationTotalsForWorkTypeRequest request)
        {
            // Registrations carry no work type; a work type's hours are those on tasks of the task types it is joined to.
            var taskTypeIds = new HashSet<Guid>(WorkTypesOnTaskTypes.Where(a => a.Item1 == request.workTypeId).Select(a => a.Item2));
            var taskIds = new HashSet<Guid?>(Tasks.Values.Where(t => taskTypeIds.Contains(t.TypeId)).Select(t => t.TaskId));
            return new GetTimeRegistrationTotalsForWorkTypeResponse(new OperationResult { Result = OperationResultEnum.Success }, Totals(r => taskIds.Contains(r.TaskId)));
        }

        private TimeViewTimeForEntity Totals(Func<TimeViewTimeRegistration, bool> filter)
        {
            var registrations = TimeRegistrations.Where(filter).ToList();
            return new TimeViewTimeForEntity
            {
                Invoiced = registrations.Where(r => r.Invoiced).Sum(Hours),
                ExternalHoursNotInvoiced = registrations.Where(r => !r.Invoiced && r.IsInvoiceable).Sum(Hours)
            };
        }

        private static double Hours(TimeViewTimeRegistration registration)
        {
            return registration.StartDateTime.HasValue && registration.EndDateTime.HasValue
                ? (registration.EndDateTime.Value - registration.StartDateTime.Value).TotalHours
                : 0;
        }

        private static bool InPeriod(TimeViewTimeRegistration registration, DateTime startDate, DateTime endDate)
        {
            return registration.StartDateTime.HasValue && registration.StartDateTime.Value >= startDate && registration.StartDateTime.Value <= endDate;
        }

        #endregion

        #region Report definitions

        public OperationResult SaveReportDefinition(ReportDefinition reportDefinition)
        {
            if (reportDefinition == null) return Error("NoReportDefinition");
            if (reportDefinition.Id == Guid.Empty) reportDefinition.Id = Guid.NewGuid();
            ReportDefinitions.RemoveAll(r => r.Id == reportDefinition.Id);
            ReportDefinitions.Add(reportDefinition);
            return Ok("SaveReportDefinition " + reportDefinition.Name);
        }

        public GetReportDefinitionsResponse GetReportDefinitions(GetReportDefinitionsRequest request)
        {
            return new GetReportDefinitionsResponse(new OperationResult { Result = OperationResultEnum.Success }, ReportDefinitions.ToList());
        }

        public OperationResult DeleteReportDefinition(Guid reportDefinitionId)
        {
            return ReportDefinitions.RemoveAll(r => r.Id == reportDefinitionId) > 0
                ? Ok("DeleteReportDefinition " + reportDefinitionId)
                : NotFound("NoReportDefinitionWithSuppliedId");
        }

        #endregion
    }
}
