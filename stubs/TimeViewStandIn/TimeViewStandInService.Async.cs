// Stand-in for the TimeView server: the task-based forms of the contract, each running its synchronous operation.
using System.Threading.Tasks;

using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace TimeViewStandIn
{
    public partial class TimeViewStandInService
    {
        public System.Threading.Tasks.Task<HealthCheckResponse> HealthCheckAsync(HealthCheckRequest request) => Task.FromResult(HealthCheck(request));
        public System.Threading.Tasks.Task<OperationResult> SaveCustomerAsync(TimeViewCustomer customer) => Task.FromResult(SaveCustomer(customer));
        public System.Threading.Tasks.Task<GetCustomersResponse> GetCustomersAsync(GetCustomersRequest request) => Task.FromResult(GetCustomers(request));
        public System.Threading.Tasks.Task<GetCustomerResponse> GetCustomerAsync(GetCustomerRequest request) => Task.FromResult(GetCustomer(request));
        public System.Threading.Tasks.Task<GetCustomerByCodeResponse> GetCustomerByCodeAsync(GetCustomerByCodeRequest request) => Task.FromResult(GetCustomerByCode(request));
        public System.Threading.Tasks.Task<OperationResult> SetInternalCustomerAsync(System.Guid internalCustomerId) => Task.FromResult(SetInternalCustomer(internalCustomerId));
        public System.Threading.Tasks.Task<GetInternalCustomerResponse> GetInternalCustomerAsync(GetInternalCustomerRequest request) => Task.FromResult(GetInternalCustomer(request));
        public System.Threading.Tasks.Task<OperationResult> SaveTaskAsync(TimeViewTask task) => Task.FromResult(SaveTask(task));
        public System.Threading.Tasks.Task<GetTasksResponse> GetTasksAsync(GetTasksRequest request) => Task.FromResult(GetTasks(request));
        public System.Threading.Tasks.Task<GetTasksOnCustomerResponse> GetTasksOnCustomerAsync(GetTasksOnCustomerRequest request) => Task.FromResult(GetTasksOnCustomer(request));
        public System.Threading.Tasks.Task<GetTasksOnCustomerOptionalTimeUsageResponse> GetTasksOnCustomerOptionalTimeUsageAsync(GetTasksOnCustomerOptionalTimeUsageRequest request) => Task.FromResult(GetTasksOnCustomerOptionalTimeUsage(request));
        public System.Threading.Tasks.Task<GetAllClientTasksWithTimesResponse> GetAllClientTasksWithTimesAsync(GetAllClientTasksWithTimesRequest request) => Task.FromResult(GetAllClientTasksWithTimes(request));
        public System.Threading.Tasks.Task<GetTaskResponse> GetTaskAsync(GetTaskRequest request) => Task.FromResult(GetTask(request));
        public System.Threading.Tasks.Task<OperationResult> SaveTaskTypeAsync(TimeViewTaskType tasktype) => Task.FromResult(SaveTaskType(tasktype));
        public System.Threading.Tasks.Task<GetTaskTypesResponse> GetTaskTypesAsync(GetTaskTypesRequest request) => Task.FromResult(GetTaskTypes(request));
        public System.Threading.Tasks.Task<GetTaskTypeResponse> GetTaskTypeAsync(GetTaskTypeRequest request) => Task.FromResult(GetTaskType(request));
        public System.Threading.Tasks.Task<OperationResult> CopyTimesForPlanningAsync(System.Guid fromTaskId, System.Guid toTaskId, System.DateTime startDate, System.DateTime endDate, TaskRollSummaryLevelEnum summaryLevel, bool overwriteExisting) => Task.FromResult(CopyTimesForPlanning(fromTaskId, toTaskId, startDate, endDate, summaryLevel, overwriteExisting));
        public System.Threading.Tasks.Task<OperationResult> SaveUserAsync(TimeViewUser user) => Task.FromResult(SaveUser(user));
        public System.Threading.Tasks.Task<GetUsersResponse> GetUsersAsync(GetUsersRequest request) => Task.FromResult(GetUsers(request));
        public System.Threading.Tasks.Task<GetUserResponse> GetUserAsync(GetUserRequest request) => Task.FromResult(GetUser(request));
        public System.Threading.Tasks.Task<OperationResult> SaveGroupAsync(TimeViewGroup @group) => Task.FromResult(SaveGroup(@group));
        public System.Threading.Tasks.Task<OperationResult> DeleteGroupAsync(System.Guid groupId) => Task.FromResult(DeleteGroup(groupId));
        public System.Threading.Tasks.Task<GetGroupsResponse> GetGroupsAsync(GetGroupsRequest request) => Task.FromResult(GetGroups(request));
        public System.Threading.Tasks.Task<GetGroupResponse> GetGroupAsync(GetGroupRequest request) => Task.FromResult(GetGroup(request));
        public System.Threading.Tasks.Task<OperationResult> AddUserToGroupAsync(System.Guid userid, System.Guid groupId) => Task.FromResult(AddUserToGroup(userid, groupId));
        public System.Threading.Tasks.Task<OperationResult> RemoveUserFromGroupAsync(System.Guid userid, System.Guid groupId) => Task.FromResult(RemoveUserFromGroup(userid, groupId));
        public System.Threading.Tasks.Task<GetUsersInGroupResponse> GetUsersInGroupAsync(GetUsersInGroupRequest request) => Task.FromResult(GetUsersInGroup(request));
        public System.Threading.Tasks.Task<OperationResult> SaveWorkTypeAsync(TimeViewWorkType worktype) => Task.FromResult(SaveWorkType(worktype));
        public System.Threading.Tasks.Task<GetWorkTypesResponse> GetWorkTypesAsync(GetWorkTypesRequest request) => Task.FromResult(GetWorkTypes(request));
        public System.Threading.Tasks.Task<GetWorkTypeResponse> GetWorkTypeAsync(GetWorkTypeRequest request) => Task.FromResult(GetWorkType(request));
        public System.Threading.Tasks.Task<OperationResult> AssociateWorktypeWithTasktypeAsync(System.Guid worktypeId, System.Guid taskTypeId) => Task.FromResult(AssociateWorktypeWithTasktype(worktypeId, taskTypeId));
        public System.Threading.Tasks.Task<OperationResult> DisassociateWorktypeWithTasktypeAsync(System.Guid worktypeId, System.Guid taskTypeId) => Task.FromResult(DisassociateWorktypeWithTasktype(worktypeId, taskTypeId));
        public System.Threading.Tasks.Task<OperationResult> SaveTaskTypeWorkTypeAssociationAsync(System.Guid worktypeId, System.Guid taskTypeId) => Task.FromResult(SaveTaskTypeWorkTypeAssociation(worktypeId, taskTypeId));
        public System.Threading.Tasks.Task<OperationResult> SaveTaskTypeWorkTypeAssociationWithSyverexIdAsync(System.Guid tasktypeWorktypeId, System.Guid worktypeId, System.Guid taskTypeId) => Task.FromResult(SaveTaskTypeWorkTypeAssociationWithSyverexId(tasktypeWorktypeId, worktypeId, taskTypeId));
        public System.Threading.Tasks.Task<OperationResult> SaveTimeregistrationAsync(TimeViewTimeRegistration timeregistration) => Task.FromResult(SaveTimeregistration(timeregistration));
        public System.Threading.Tasks.Task<GetTimeRegistrationTotalsForCustomerResponse> GetTimeRegistrationTotalsForCustomerAsync(GetTimeRegistrationTotalsForCustomerRequest request) => Task.FromResult(GetTimeRegistrationTotalsForCustomer(request));
        public System.Threading.Tasks.Task<GetTimeRegistrationTotalsForTaskResponse> GetTimeRegistrationTotalsForTaskAsync(GetTimeRegistrationTotalsForTaskRequest request) => Task.FromResult(GetTimeRegistrationTotalsForTask(request));
        public System.Threading.Tasks.Task<GetTimeRegistrationTotalsForUserResponse> GetTimeRegistrationTotalsForUserAsync(GetTimeRegistrationTotalsForUserRequest request) => Task.FromResult(GetTimeRegistrationTotalsForUser(request));
        public System.Threading.Tasks.Task<GetTimeRegistrationTotalsForTaskTypeResponse> GetTimeRegistrationTotalsForTaskTypeAsync(GetTimeRegistrationTotalsForTaskTypeRequest request) => Task.FromResult(GetTimeRegistrationTotalsForTaskType(request));
        public System.Threading.Tasks.Task<GetTimeRegistrationTotalsForWorkTypeResponse> GetTimeRegistrationTotalsForWorkTypeAsync(GetTimeRegistrationTotalsForWorkTypeRequest request) => Task.FromResult(GetTimeRegistrationTotalsForWorkType(request));
        public System.Threading.Tasks.Task<OperationResult> SetFirstInvoiceNumberAsync(int firstInvoiceNumber) => Task.FromResult(SetFirstInvoiceNumber(firstInvoiceNumber));
    }
}
