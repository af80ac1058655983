namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationResultEnum", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public enum OperationResultEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotImplemented = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoEntityFound = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartialSuccess = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SomeDataNotSent = 5,
    }
}

namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ManagementStatus", Namespace="urn:synorel.dk/nxa/timeportal/datacontracts/03/2008")]
    public enum ManagementStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Approved = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Denied = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unauthorized = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReadyForInvoice = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceProxy.ISyverexIntegrationServiceContract")]
    public interface ISyverexIntegrationServiceContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/HealthCheck", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/HealthCheckResponse")]
        HealthCheckResponse HealthCheck(HealthCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/HealthCheck", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/HealthCheckResponse")]
        System.Threading.Tasks.Task<HealthCheckResponse> HealthCheckAsync(HealthCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveCustomer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveCustomerResponse")]
        OperationResult SaveCustomer(TimeViewCustomer customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveCustomer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveCustomerResponse")]
        System.Threading.Tasks.Task<OperationResult> SaveCustomerAsync(TimeViewCustomer customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetCustomers", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetCustomersResponse")]
        GetCustomersResponse GetCustomers(GetCustomersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetCustomers", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetCustomersResponse")]
        System.Threading.Tasks.Task<GetCustomersResponse> GetCustomersAsync(GetCustomersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetCustomer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetCustomerResponse")]
        GetCustomerResponse GetCustomer(GetCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetCustomer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetCustomerResponse")]
        System.Threading.Tasks.Task<GetCustomerResponse> GetCustomerAsync(GetCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetCustomerByCode", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetCustomerByCodeResponse")]
        GetCustomerByCodeResponse GetCustomerByCode(GetCustomerByCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetCustomerByCode", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetCustomerByCodeResponse")]
        System.Threading.Tasks.Task<GetCustomerByCodeResponse> GetCustomerByCodeAsync(GetCustomerByCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SetInternalCustomer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SetInternalCustomerResponse")]
        OperationResult SetInternalCustomer(System.Guid internalCustomerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SetInternalCustomer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SetInternalCustomerResponse")]
        System.Threading.Tasks.Task<OperationResult> SetInternalCustomerAsync(System.Guid internalCustomerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetInternalCustomer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetInternalCustomerResponse")]
        GetInternalCustomerResponse GetInternalCustomer(GetInternalCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetInternalCustomer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetInternalCustomerResponse")]
        System.Threading.Tasks.Task<GetInternalCustomerResponse> GetInternalCustomerAsync(GetInternalCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTask", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskResponse")]
        OperationResult SaveTask(TimeViewTask task);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTask", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskResponse")]
        System.Threading.Tasks.Task<OperationResult> SaveTaskAsync(TimeViewTask task);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTasks", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTasksResponse")]
        GetTasksResponse GetTasks(GetTasksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTasks", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTasksResponse")]
        System.Threading.Tasks.Task<GetTasksResponse> GetTasksAsync(GetTasksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTasksOnCustomer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTasksOnCustomerResponse")]
        GetTasksOnCustomerResponse GetTasksOnCustomer(GetTasksOnCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTasksOnCustomer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTasksOnCustomerResponse")]
        System.Threading.Tasks.Task<GetTasksOnCustomerResponse> GetTasksOnCustomerAsync(GetTasksOnCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTasksOnCustomerOptionalTimeUsage" +
            "", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTasksOnCustomerOptionalTimeUsageResponse" +
            "")]
        GetTasksOnCustomerOptionalTimeUsageResponse GetTasksOnCustomerOptionalTimeUsage(GetTasksOnCustomerOptionalTimeUsageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTasksOnCustomerOptionalTimeUsage" +
            "", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTasksOnCustomerOptionalTimeUsageResponse" +
            "")]
        System.Threading.Tasks.Task<GetTasksOnCustomerOptionalTimeUsageResponse> GetTasksOnCustomerOptionalTimeUsageAsync(GetTasksOnCustomerOptionalTimeUsageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetAllClientTasksWithTimes", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetAllClientTasksWithTimesResponse")]
        GetAllClientTasksWithTimesResponse GetAllClientTasksWithTimes(GetAllClientTasksWithTimesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetAllClientTasksWithTimes", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetAllClientTasksWithTimesResponse")]
        System.Threading.Tasks.Task<GetAllClientTasksWithTimesResponse> GetAllClientTasksWithTimesAsync(GetAllClientTasksWithTimesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTask", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTaskResponse")]
        GetTaskResponse GetTask(GetTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTask", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTaskResponse")]
        System.Threading.Tasks.Task<GetTaskResponse> GetTaskAsync(GetTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskType", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskTypeResponse")]
        OperationResult SaveTaskType(TimeViewTaskType tasktype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskType", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskTypeResponse")]
        System.Threading.Tasks.Task<OperationResult> SaveTaskTypeAsync(TimeViewTaskType tasktype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTaskTypes", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTaskTypesResponse")]
        GetTaskTypesResponse GetTaskTypes(GetTaskTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTaskTypes", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTaskTypesResponse")]
        System.Threading.Tasks.Task<GetTaskTypesResponse> GetTaskTypesAsync(GetTaskTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTaskType", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTaskTypeResponse")]
        GetTaskTypeResponse GetTaskType(GetTaskTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTaskType", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTaskTypeResponse")]
        System.Threading.Tasks.Task<GetTaskTypeResponse> GetTaskTypeAsync(GetTaskTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/CopyTimesForPlanning", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/CopyTimesForPlanningResponse")]
        OperationResult CopyTimesForPlanning(System.Guid fromTaskId, System.Guid toTaskId, System.DateTime startDate, System.DateTime endDate, TaskRollSummaryLevelEnum summaryLevel, bool overwriteExisting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/CopyTimesForPlanning", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/CopyTimesForPlanningResponse")]
        System.Threading.Tasks.Task<OperationResult> CopyTimesForPlanningAsync(System.Guid fromTaskId, System.Guid toTaskId, System.DateTime startDate, System.DateTime endDate, TaskRollSummaryLevelEnum summaryLevel, bool overwriteExisting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveUser", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveUserResponse")]
        OperationResult SaveUser(TimeViewUser user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveUser", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveUserResponse")]
        System.Threading.Tasks.Task<OperationResult> SaveUserAsync(TimeViewUser user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetUsers", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetUsersResponse")]
        GetUsersResponse GetUsers(GetUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetUsers", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetUsersResponse")]
        System.Threading.Tasks.Task<GetUsersResponse> GetUsersAsync(GetUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetUser", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetUserResponse")]
        GetUserResponse GetUser(GetUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetUser", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetUserResponse")]
        System.Threading.Tasks.Task<GetUserResponse> GetUserAsync(GetUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveGroupResponse")]
        OperationResult SaveGroup(TimeViewGroup @group);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveGroupResponse")]
        System.Threading.Tasks.Task<OperationResult> SaveGroupAsync(TimeViewGroup @group);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/DeleteGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/DeleteGroupResponse")]
        OperationResult DeleteGroup(System.Guid groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/DeleteGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/DeleteGroupResponse")]
        System.Threading.Tasks.Task<OperationResult> DeleteGroupAsync(System.Guid groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetGroups", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetGroupsResponse")]
        GetGroupsResponse GetGroups(GetGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetGroups", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetGroupsResponse")]
        System.Threading.Tasks.Task<GetGroupsResponse> GetGroupsAsync(GetGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetGroupResponse")]
        GetGroupResponse GetGroup(GetGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetGroupResponse")]
        System.Threading.Tasks.Task<GetGroupResponse> GetGroupAsync(GetGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/AddUserToGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/AddUserToGroupResponse")]
        OperationResult AddUserToGroup(System.Guid userid, System.Guid groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/AddUserToGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/AddUserToGroupResponse")]
        System.Threading.Tasks.Task<OperationResult> AddUserToGroupAsync(System.Guid userid, System.Guid groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/RemoveUserFromGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/RemoveUserFromGroupResponse")]
        OperationResult RemoveUserFromGroup(System.Guid userid, System.Guid groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/RemoveUserFromGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/RemoveUserFromGroupResponse")]
        System.Threading.Tasks.Task<OperationResult> RemoveUserFromGroupAsync(System.Guid userid, System.Guid groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetUsersInGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetUsersInGroupResponse")]
        GetUsersInGroupResponse GetUsersInGroup(GetUsersInGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetUsersInGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetUsersInGroupResponse")]
        System.Threading.Tasks.Task<GetUsersInGroupResponse> GetUsersInGroupAsync(GetUsersInGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveWorkType", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveWorkTypeResponse")]
        OperationResult SaveWorkType(TimeViewWorkType worktype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveWorkType", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveWorkTypeResponse")]
        System.Threading.Tasks.Task<OperationResult> SaveWorkTypeAsync(TimeViewWorkType worktype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetWorkTypes", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetWorkTypesResponse")]
        GetWorkTypesResponse GetWorkTypes(GetWorkTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetWorkTypes", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetWorkTypesResponse")]
        System.Threading.Tasks.Task<GetWorkTypesResponse> GetWorkTypesAsync(GetWorkTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetWorkType", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetWorkTypeResponse")]
        GetWorkTypeResponse GetWorkType(GetWorkTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetWorkType", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetWorkTypeResponse")]
        System.Threading.Tasks.Task<GetWorkTypeResponse> GetWorkTypeAsync(GetWorkTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/AssociateWorktypeWithTasktype", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/AssociateWorktypeWithTasktypeResponse")]
        OperationResult AssociateWorktypeWithTasktype(System.Guid worktypeId, System.Guid taskTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/AssociateWorktypeWithTasktype", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/AssociateWorktypeWithTasktypeResponse")]
        System.Threading.Tasks.Task<OperationResult> AssociateWorktypeWithTasktypeAsync(System.Guid worktypeId, System.Guid taskTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/DisassociateWorktypeWithTasktype", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/DisassociateWorktypeWithTasktypeResponse")]
        OperationResult DisassociateWorktypeWithTasktype(System.Guid worktypeId, System.Guid taskTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/DisassociateWorktypeWithTasktype", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/DisassociateWorktypeWithTasktypeResponse")]
        System.Threading.Tasks.Task<OperationResult> DisassociateWorktypeWithTasktypeAsync(System.Guid worktypeId, System.Guid taskTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskTypeWorkTypeAssociation", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskTypeWorkTypeAssociationResponse" +
            "")]
        OperationResult SaveTaskTypeWorkTypeAssociation(System.Guid worktypeId, System.Guid taskTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskTypeWorkTypeAssociation", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskTypeWorkTypeAssociationResponse" +
            "")]
        System.Threading.Tasks.Task<OperationResult> SaveTaskTypeWorkTypeAssociationAsync(System.Guid worktypeId, System.Guid taskTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskTypeWorkTypeAssociationWit" +
            "hSyverexId", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskTypeWorkTypeAssociationWit" +
            "hSyverexIdResponse")]
        OperationResult SaveTaskTypeWorkTypeAssociationWithSyverexId(System.Guid tasktypeWorktypeId, System.Guid worktypeId, System.Guid taskTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskTypeWorkTypeAssociationWit" +
            "hSyverexId", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTaskTypeWorkTypeAssociationWit" +
            "hSyverexIdResponse")]
        System.Threading.Tasks.Task<OperationResult> SaveTaskTypeWorkTypeAssociationWithSyverexIdAsync(System.Guid tasktypeWorktypeId, System.Guid worktypeId, System.Guid taskTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTimeregistration", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTimeregistrationResponse")]
        OperationResult SaveTimeregistration(TimeViewTimeRegistration timeregistration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTimeregistration", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveTimeregistrationResponse")]
        System.Threading.Tasks.Task<OperationResult> SaveTimeregistrationAsync(TimeViewTimeRegistration timeregistration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForCusto" +
            "mer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForCusto" +
            "merResponse")]
        GetTimeRegistrationTotalsForCustomerResponse GetTimeRegistrationTotalsForCustomer(GetTimeRegistrationTotalsForCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForCusto" +
            "mer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForCusto" +
            "merResponse")]
        System.Threading.Tasks.Task<GetTimeRegistrationTotalsForCustomerResponse> GetTimeRegistrationTotalsForCustomerAsync(GetTimeRegistrationTotalsForCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForTask" +
            "", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForTaskRespon" +
            "se")]
        GetTimeRegistrationTotalsForTaskResponse GetTimeRegistrationTotalsForTask(GetTimeRegistrationTotalsForTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForTask" +
            "", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForTaskRespon" +
            "se")]
        System.Threading.Tasks.Task<GetTimeRegistrationTotalsForTaskResponse> GetTimeRegistrationTotalsForTaskAsync(GetTimeRegistrationTotalsForTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForUser" +
            "", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForUserRespon" +
            "se")]
        GetTimeRegistrationTotalsForUserResponse GetTimeRegistrationTotalsForUser(GetTimeRegistrationTotalsForUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForUser" +
            "", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForUserRespon" +
            "se")]
        System.Threading.Tasks.Task<GetTimeRegistrationTotalsForUserResponse> GetTimeRegistrationTotalsForUserAsync(GetTimeRegistrationTotalsForUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForTaskT" +
            "ype", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForTaskT" +
            "ypeResponse")]
        GetTimeRegistrationTotalsForTaskTypeResponse GetTimeRegistrationTotalsForTaskType(GetTimeRegistrationTotalsForTaskTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForTaskT" +
            "ype", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForTaskT" +
            "ypeResponse")]
        System.Threading.Tasks.Task<GetTimeRegistrationTotalsForTaskTypeResponse> GetTimeRegistrationTotalsForTaskTypeAsync(GetTimeRegistrationTotalsForTaskTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForWorkT" +
            "ype", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForWorkT" +
            "ypeResponse")]
        GetTimeRegistrationTotalsForWorkTypeResponse GetTimeRegistrationTotalsForWorkType(GetTimeRegistrationTotalsForWorkTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForWorkT" +
            "ype", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetTimeRegistrationTotalsForWorkT" +
            "ypeResponse")]
        System.Threading.Tasks.Task<GetTimeRegistrationTotalsForWorkTypeResponse> GetTimeRegistrationTotalsForWorkTypeAsync(GetTimeRegistrationTotalsForWorkTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SetFirstInvoiceNumber", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SetFirstInvoiceNumberResponse")]
        OperationResult SetFirstInvoiceNumber(int firstInvoiceNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SetFirstInvoiceNumber", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SetFirstInvoiceNumberResponse")]
        System.Threading.Tasks.Task<OperationResult> SetFirstInvoiceNumberAsync(int firstInvoiceNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/AnonymizeCustomer", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/AnonymizeCustomerResponse")]
        OperationResult AnonymizeCustomer(System.Guid customerId, string anonymizedName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/AnonymizeGroup", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/AnonymizeGroupResponse")]
        OperationResult AnonymizeGroup(System.Guid groupId, string anonymizedName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/AnonymizeUser", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/AnonymizeUserResponse")]
        OperationResult AnonymizeUser(System.Guid userId, string anonymizedName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SetAclOnEntity", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SetAclOnEntityResponse")]
        OperationResult SetAclOnEntity(ACLManagementAclOnEntityDto aclOnEntity, bool propagateToChildren, bool removeAllOtherAcl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/RemoveAclOnEntity", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/RemoveAclOnEntityResponse")]
        OperationResult RemoveAclOnEntity(EntityEntityTypeEnum entityType, System.Guid aclId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/SaveReportDefinition", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/SaveReportDefinitionResponse")]
        OperationResult SaveReportDefinition(ReportDefinition reportDefinition);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/DeleteReportDefinition", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/DeleteReportDefinitionResponse")]
        OperationResult DeleteReportDefinition(System.Guid reportDefinitionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetAclOnEntity", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetAclOnEntityResponse")]
        GetAclOnEntityResponse GetAclOnEntity(GetAclOnEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetLogs", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetLogsResponse")]
        GetLogsResponse GetLogs(GetLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISyverexIntegrationServiceContract/GetReportDefinitions", ReplyAction="http://tempuri.org/ISyverexIntegrationServiceContract/GetReportDefinitionsResponse")]
        GetReportDefinitionsResponse GetReportDefinitions(GetReportDefinitionsRequest request);
    }
}
