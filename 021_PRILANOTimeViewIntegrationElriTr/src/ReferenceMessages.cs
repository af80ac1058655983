// The request and response messages of the TimeView integration contract's operations that return more than one value.
namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="HealthCheck", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HealthCheckRequest {
        
        public HealthCheckRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="HealthCheckResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class HealthCheckResponse {
        
        /// <summary>
        /// Order=0 puts the status element first inside the HealthCheckResponse wrapper. With no
        /// Name given, the element name is taken from the field name, so renaming this field
        /// changes the XML the service must send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult HealthCheckResult;
        
        /// <summary>
        /// Second body element (Order=1), named "info" after the field. The lowercase name is part
        /// of the wire contract, so it must stay as it is or incoming responses will not fill this
        /// field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ServiceInformation info;
        
        /// <summary>
        /// Parameterless constructor leaves both fields null, so the message can be created empty
        /// and then filled by assigning the public fields.
        /// </summary>
        public HealthCheckResponse() {
        }
        
        /// <summary>
        /// Sets both body parts in one call. The arguments are stored unchanged with no null check,
        /// so a null argument stays null in the message.
        /// </summary>
        public HealthCheckResponse(OperationResult HealthCheckResult, ServiceInformation info) {
            this.HealthCheckResult = HealthCheckResult;
            this.info = info;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCustomersRequest {
        
        /// <summary>
        /// GetCustomers takes no input, so the serialized request is only an empty GetCustomers
        /// wrapper element in the tempuri.org namespace.
        /// </summary>
        public GetCustomersRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCustomersResponse {
        
        /// <summary>
        /// The status comes first (Order=0) so that it precedes the customer list, in the element
        /// order the response wrapper expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetCustomersResult;
        
        /// <summary>
        /// A null list and an empty list are different values here. Nothing in this class converts
        /// one into the other, so callers must handle both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewCustomer> customers;
        
        /// <summary>
        /// Leaves the result and the list null until they are assigned.
        /// </summary>
        public GetCustomersResponse() {
        }
        
        /// <summary>
        /// The list argument is a reference type, so the same List object is stored rather than a
        /// copy. Later changes to that list by the caller show up in this message.
        /// </summary>
        public GetCustomersResponse(OperationResult GetCustomersResult, System.Collections.Generic.List<TimeViewCustomer> customers) {
            this.GetCustomersResult = GetCustomersResult;
            this.customers = customers;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCustomerRequest {
        
        /// <summary>
        /// Guid is a value type. A request built with the parameterless constructor therefore
        /// carries Guid.Empty, not null, unless this field is assigned before sending.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid customerId;
        
        /// <summary>
        /// customerId keeps its default Guid.Empty if nothing assigns it after this constructor.
        /// </summary>
        public GetCustomerRequest() {
        }
        
        /// <summary>
        /// Wraps a single customer identifier. This is the only body part of the GetCustomer
        /// request, at Order=0.
        /// </summary>
        public GetCustomerRequest(System.Guid customerId) {
            this.customerId = customerId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCustomerResponse {
        
        /// <summary>
        /// Same layout as the other responses: the operation status is the first element of the
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetCustomerResult;
        
        /// <summary>
        /// A single customer rather than a list. It is left null by the parameterless constructor,
        /// and this class puts no rule on whether the status and this value agree.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewCustomer customer;
        
        public GetCustomerResponse() {
        }
        
        /// <summary>
        /// Stores the status and the customer exactly as given, with no validation.
        /// </summary>
        public GetCustomerResponse(OperationResult GetCustomerResult, TimeViewCustomer customer) {
            this.GetCustomerResult = GetCustomerResult;
            this.customer = customer;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerByCode", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCustomerByCodeRequest {
        
        /// <summary>
        /// The only string input in these requests. Unlike the Guid parameters it can be null,
        /// which is its default after the parameterless constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string customerCode;
        
        public GetCustomerByCodeRequest() {
        }
        
        /// <summary>
        /// The code is stored as given. It is not trimmed, checked for empty, or normalized before
        /// it is sent.
        /// </summary>
        public GetCustomerByCodeRequest(string customerCode) {
            this.customerCode = customerCode;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerByCodeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCustomerByCodeResponse {
        
        /// <summary>
        /// The status element is named GetCustomerByCodeResult after the field, matching the Result
        /// naming that each response here uses for its first part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetCustomerByCodeResult;
        
        /// <summary>
        /// Same element name "customer" as in GetCustomerResponse. These do not clash, because each
        /// response has its own wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewCustomer customer;
        
        public GetCustomerByCodeResponse() {
        }
        
        public GetCustomerByCodeResponse(OperationResult GetCustomerByCodeResult, TimeViewCustomer customer) {
            this.GetCustomerByCodeResult = GetCustomerByCodeResult;
            this.customer = customer;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInternalCustomer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetInternalCustomerRequest {
        
        /// <summary>
        /// GetInternalCustomer sends no parameters, just the wrapper, in contrast to GetCustomer
        /// and GetCustomerByCode.
        /// </summary>
        public GetInternalCustomerRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInternalCustomerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetInternalCustomerResponse {
        
        /// <summary>
        /// Status first at Order=0, followed by the customer at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetInternalCustomerResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewCustomer customer;
        
        public GetInternalCustomerResponse() {
        }
        
        /// <summary>
        /// Plain field assignment. The customer object is kept by reference.
        /// </summary>
        public GetInternalCustomerResponse(OperationResult GetInternalCustomerResult, TimeViewCustomer customer) {
            this.GetInternalCustomerResult = GetInternalCustomerResult;
            this.customer = customer;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTasks", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTasksRequest {
        
        /// <summary>
        /// No filter inputs, so the request is an empty GetTasks wrapper.
        /// </summary>
        public GetTasksRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTasksResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTasksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTasksResult;
        
        /// <summary>
        /// The task list for the unfiltered GetTasks call. It uses the same element name "tasks" as
        /// the other task-list responses, each inside its own wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewTask> tasks;
        
        public GetTasksResponse() {
        }
        
        /// <summary>
        /// Stores the status and the list reference without copying or checking either.
        /// </summary>
        public GetTasksResponse(OperationResult GetTasksResult, System.Collections.Generic.List<TimeViewTask> tasks) {
            this.GetTasksResult = GetTasksResult;
            this.tasks = tasks;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTasksOnCustomer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTasksOnCustomerRequest {
        
        /// <summary>
        /// The first of four ordered body parts. The Order values 0 to 3 fix the sequence
        /// customerId, startDate, endDate, includeTimeUsage inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid customerId;
        
        /// <summary>
        /// DateTime is non-nullable here, so a date is always sent. If left unassigned it is
        /// DateTime.MinValue. Compare the optional variant below, which uses
        /// Nullable&lt;DateTime&gt;.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime startDate;
        
        /// <summary>
        /// No code here checks that endDate is on or after startDate. Whatever values are assigned
        /// are sent as they are.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime endDate;
        
        /// <summary>
        /// A bool defaults to false, so the parameterless constructor yields a request with
        /// includeTimeUsage false unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool includeTimeUsage;
        
        /// <summary>
        /// Leaves customerId as Guid.Empty, both dates as DateTime.MinValue and the flag false.
        /// </summary>
        public GetTasksOnCustomerRequest() {
        }
        
        /// <summary>
        /// The argument order matches the Order values of the body members, so the constructor
        /// reads in the same sequence as the serialized elements.
        /// </summary>
        public GetTasksOnCustomerRequest(System.Guid customerId, System.DateTime startDate, System.DateTime endDate, bool includeTimeUsage) {
            this.customerId = customerId;
            this.startDate = startDate;
            this.endDate = endDate;
            this.includeTimeUsage = includeTimeUsage;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTasksOnCustomerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTasksOnCustomerResponse {
        
        /// <summary>
        /// Response status for the date-bounded task query, placed before the tasks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTasksOnCustomerResult;
        
        /// <summary>
        /// The list of tasks returned for the customer and date range in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewTask> tasks;
        
        public GetTasksOnCustomerResponse() {
        }
        
        /// <summary>
        /// Stores the status and the task list reference unchanged.
        /// </summary>
        public GetTasksOnCustomerResponse(OperationResult GetTasksOnCustomerResult, System.Collections.Generic.List<TimeViewTask> tasks) {
            this.GetTasksOnCustomerResult = GetTasksOnCustomerResult;
            this.tasks = tasks;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTasksOnCustomerOptionalTimeUsage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTasksOnCustomerOptionalTimeUsageRequest {
        
        /// <summary>
        /// The customer identifier is again the first body part (Order=0), as in the other
        /// customer-scoped task requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid customerId;
        
        /// <summary>
        /// Nullable&lt;DateTime&gt;, so either date bound can be left out. For example, new
        /// GetTasksOnCustomerOptionalTimeUsageRequest(id, null, end, true, false) sends no start
        /// value. What the service does with a null bound is not defined in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<System.DateTime> startDate;
        
        /// <summary>
        /// The end bound is nullable independently of startDate, so any of the four null and
        /// non-null combinations can be sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.DateTime> endDate;
        
        /// <summary>
        /// Same flag as in GetTasksOnCustomerRequest, placed at Order=3 after the two dates.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool includeTimeUsage;
        
        /// <summary>
        /// An extra fifth part (Order=4) that the plain GetTasksOnCustomer request lacks. Adding
        /// members here changes the request shape the service must accept.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool includeDeleted;
        
        /// <summary>
        /// Both dates start as null here rather than DateTime.MinValue, because they are
        /// Nullable&lt;DateTime&gt;. Both flags start false.
        /// </summary>
        public GetTasksOnCustomerOptionalTimeUsageRequest() {
        }
        
        /// <summary>
        /// Five arguments, assigned in the same order as their Order values 0 to 4, without
        /// validation.
        /// </summary>
        public GetTasksOnCustomerOptionalTimeUsageRequest(System.Guid customerId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, bool includeTimeUsage, bool includeDeleted) {
            this.customerId = customerId;
            this.startDate = startDate;
            this.endDate = endDate;
            this.includeTimeUsage = includeTimeUsage;
            this.includeDeleted = includeDeleted;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTasksOnCustomerOptionalTimeUsageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTasksOnCustomerOptionalTimeUsageResponse {
        
        /// <summary>
        /// Status element named after the field, so this long name appears on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTasksOnCustomerOptionalTimeUsageResult;
        
        /// <summary>
        /// The task list for the optional-bounds query, kept by reference.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewTask> tasks;
        
        public GetTasksOnCustomerOptionalTimeUsageResponse() {
        }
        
        /// <summary>
        /// Stores the given result and list with no copy.
        /// </summary>
        public GetTasksOnCustomerOptionalTimeUsageResponse(OperationResult GetTasksOnCustomerOptionalTimeUsageResult, System.Collections.Generic.List<TimeViewTask> tasks) {
            this.GetTasksOnCustomerOptionalTimeUsageResult = GetTasksOnCustomerOptionalTimeUsageResult;
            this.tasks = tasks;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllClientTasksWithTimes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAllClientTasksWithTimesRequest {
        
        /// <summary>
        /// Customer identifier at Order=0. This request has no includeTimeUsage part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid customerId;
        
        /// <summary>
        /// Non-nullable start date, defaulting to DateTime.MinValue if unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime startDate;
        
        /// <summary>
        /// Non-nullable end date. There is no ordering check against startDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime endDate;
        
        /// <summary>
        /// Here includeDeleted sits at Order=3, while in GetTasksOnCustomerOptionalTimeUsageRequest
        /// it is at Order=4. Each request's order stands on its own and must not be copied across.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool includeDeleted;
        
        /// <summary>
        /// The defaults are Guid.Empty, DateTime.MinValue for both dates, and false.
        /// </summary>
        public GetAllClientTasksWithTimesRequest() {
        }
        
        /// <summary>
        /// Parameter order equals body order: customerId, startDate, endDate, includeDeleted.
        /// </summary>
        public GetAllClientTasksWithTimesRequest(System.Guid customerId, System.DateTime startDate, System.DateTime endDate, bool includeDeleted) {
            this.customerId = customerId;
            this.startDate = startDate;
            this.endDate = endDate;
            this.includeDeleted = includeDeleted;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllClientTasksWithTimesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAllClientTasksWithTimesResponse {
        
        /// <summary>
        /// Status first, then the task list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetAllClientTasksWithTimesResult;
        
        /// <summary>
        /// The tasks returned for GetAllClientTasksWithTimes, in the same TimeViewTask type as the
        /// other task queries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewTask> tasks;
        
        public GetAllClientTasksWithTimesResponse() {
        }
        
        /// <summary>
        /// Both values are stored as given.
        /// </summary>
        public GetAllClientTasksWithTimesResponse(OperationResult GetAllClientTasksWithTimesResult, System.Collections.Generic.List<TimeViewTask> tasks) {
            this.GetAllClientTasksWithTimesResult = GetAllClientTasksWithTimesResult;
            this.tasks = tasks;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTask", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTaskRequest {
        
        /// <summary>
        /// A single task key. It is Guid.Empty when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid taskId;
        
        public GetTaskRequest() {
        }
        
        /// <summary>
        /// Wraps one task identifier as the only body part.
        /// </summary>
        public GetTaskRequest(System.Guid taskId) {
            this.taskId = taskId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTaskResponse {
        
        /// <summary>
        /// Status for a single-task lookup.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTaskResult;
        
        /// <summary>
        /// One task, not a list. It is null after the parameterless constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTask task;
        
        public GetTaskResponse() {
        }
        
        /// <summary>
        /// Plain assignment of the status and the task reference.
        /// </summary>
        public GetTaskResponse(OperationResult GetTaskResult, TimeViewTask task) {
            this.GetTaskResult = GetTaskResult;
            this.task = task;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTaskTypesRequest {
        
        /// <summary>
        /// GetTaskTypes has no inputs, so only its wrapper element is sent.
        /// </summary>
        public GetTaskTypesRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTaskTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTaskTypesResult;
        
        /// <summary>
        /// The element is named taskTypes after the field, in camel case, like the other collection
        /// fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewTaskType> taskTypes;
        
        public GetTaskTypesResponse() {
        }
        
        /// <summary>
        /// The list reference is kept, not copied.
        /// </summary>
        public GetTaskTypesResponse(OperationResult GetTaskTypesResult, System.Collections.Generic.List<TimeViewTaskType> taskTypes) {
            this.GetTaskTypesResult = GetTaskTypesResult;
            this.taskTypes = taskTypes;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTaskTypeRequest {
        
        /// <summary>
        /// The identifier of one task type. It defaults to Guid.Empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid taskTypeId;
        
        public GetTaskTypeRequest() {
        }
        
        /// <summary>
        /// Sets the single body part.
        /// </summary>
        public GetTaskTypeRequest(System.Guid taskTypeId) {
            this.taskTypeId = taskTypeId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTaskTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTaskTypeResult;
        
        /// <summary>
        /// A single task type result, paired with the status at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTaskType taskType;
        
        public GetTaskTypeResponse() {
        }
        
        /// <summary>
        /// Stores both parts unchanged.
        /// </summary>
        public GetTaskTypeResponse(OperationResult GetTaskTypeResult, TimeViewTaskType taskType) {
            this.GetTaskTypeResult = GetTaskTypeResult;
            this.taskType = taskType;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUsersRequest {
        
        /// <summary>
        /// No inputs. The request is an empty GetUsers wrapper.
        /// </summary>
        public GetUsersRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUsersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetUsersResult;
        
        /// <summary>
        /// All users as a List. A null value and an empty list stay distinct.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewUser> users;
        
        public GetUsersResponse() {
        }
        
        /// <summary>
        /// Stores the status and the user list reference.
        /// </summary>
        public GetUsersResponse(OperationResult GetUsersResult, System.Collections.Generic.List<TimeViewUser> users) {
            this.GetUsersResult = GetUsersResult;
            this.users = users;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUserRequest {
        
        /// <summary>
        /// The key of one user. It is Guid.Empty if never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid userId;
        
        public GetUserRequest() {
        }
        
        /// <summary>
        /// Wraps the user identifier as the sole body member.
        /// </summary>
        public GetUserRequest(System.Guid userId) {
            this.userId = userId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetUserResult;
        
        /// <summary>
        /// The single user for the requested identifier. It is null by default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewUser user;
        
        public GetUserResponse() {
        }
        
        /// <summary>
        /// Assigns both fields with no checks.
        /// </summary>
        public GetUserResponse(OperationResult GetUserResult, TimeViewUser user) {
            this.GetUserResult = GetUserResult;
            this.user = user;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetGroupsRequest {
        
        /// <summary>
        /// GetGroups has no parameters, so an empty wrapper is sent.
        /// </summary>
        public GetGroupsRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetGroupsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetGroupsResult;
        
        /// <summary>
        /// The list of groups, stored under the element name "groups".
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewGroup> groups;
        
        public GetGroupsResponse() {
        }
        
        /// <summary>
        /// Keeps the given list object by reference.
        /// </summary>
        public GetGroupsResponse(OperationResult GetGroupsResult, System.Collections.Generic.List<TimeViewGroup> groups) {
            this.GetGroupsResult = GetGroupsResult;
            this.groups = groups;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetGroupRequest {
        
        /// <summary>
        /// The group identifier for a single-group lookup.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid groupId;
        
        public GetGroupRequest() {
        }
        
        /// <summary>
        /// Sets the only request part.
        /// </summary>
        public GetGroupRequest(System.Guid groupId) {
            this.groupId = groupId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetGroupResult;
        
        /// <summary>
        /// The @ prefix lets the field be named "group", which is a contextual keyword in C# query
        /// expressions. The element name used in the message is still "group", without the @.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewGroup @group;
        
        public GetGroupResponse() {
        }
        
        /// <summary>
        /// The verbatim identifier is used on both the parameter and the field, and both mean the
        /// same name "group".
        /// </summary>
        public GetGroupResponse(OperationResult GetGroupResult, TimeViewGroup @group) {
            this.GetGroupResult = GetGroupResult;
            this.@group = @group;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsersInGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUsersInGroupRequest {
        
        /// <summary>
        /// The same groupId element name as in GetGroupRequest, but inside the GetUsersInGroup
        /// wrapper, so the two requests stay separate on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid groupId;
        
        public GetUsersInGroupRequest() {
        }
        
        /// <summary>
        /// Wraps the group whose users are asked for.
        /// </summary>
        public GetUsersInGroupRequest(System.Guid groupId) {
            this.groupId = groupId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsersInGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUsersInGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetUsersInGroupResult;
        
        /// <summary>
        /// The users belonging to the requested group. It reuses the TimeViewUser type from
        /// GetUsersResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewUser> users;
        
        public GetUsersInGroupResponse() {
        }
        
        /// <summary>
        /// Stores the status and the list reference unchanged.
        /// </summary>
        public GetUsersInGroupResponse(OperationResult GetUsersInGroupResult, System.Collections.Generic.List<TimeViewUser> users) {
            this.GetUsersInGroupResult = GetUsersInGroupResult;
            this.users = users;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWorkTypesRequest {
        
        /// <summary>
        /// GetWorkTypes takes no input, so only the wrapper is sent.
        /// </summary>
        public GetWorkTypesRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWorkTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetWorkTypesResult;
        
        /// <summary>
        /// All work types, returned as a List.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TimeViewWorkType> workTypes;
        
        public GetWorkTypesResponse() {
        }
        
        /// <summary>
        /// Plain assignment of both body parts.
        /// </summary>
        public GetWorkTypesResponse(OperationResult GetWorkTypesResult, System.Collections.Generic.List<TimeViewWorkType> workTypes) {
            this.GetWorkTypesResult = GetWorkTypesResult;
            this.workTypes = workTypes;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWorkTypeRequest {
        
        /// <summary>
        /// The key of one work type. It defaults to Guid.Empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid workTypeId;
        
        public GetWorkTypeRequest() {
        }
        
        /// <summary>
        /// Sets the single identifier.
        /// </summary>
        public GetWorkTypeRequest(System.Guid workTypeId) {
            this.workTypeId = workTypeId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWorkTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetWorkTypeResult;
        
        /// <summary>
        /// One work type, or null if the field is never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewWorkType workType;
        
        public GetWorkTypeResponse() {
        }
        
        /// <summary>
        /// Assigns the status and the value as given.
        /// </summary>
        public GetWorkTypeResponse(OperationResult GetWorkTypeResult, TimeViewWorkType workType) {
            this.GetWorkTypeResult = GetWorkTypeResult;
            this.workType = workType;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForCustomer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeRegistrationTotalsForCustomerRequest {
        
        /// <summary>
        /// The first of five totals requests, each keyed by a single Guid of a different kind:
        /// customer, task, user, task type and work type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid customerId;
        
        public GetTimeRegistrationTotalsForCustomerRequest() {
        }
        
        /// <summary>
        /// Wraps the customer key for a totals query.
        /// </summary>
        public GetTimeRegistrationTotalsForCustomerRequest(System.Guid customerId) {
            this.customerId = customerId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForCustomerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeRegistrationTotalsForCustomerResponse {
        
        /// <summary>
        /// The status element for the customer totals call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTimeRegistrationTotalsForCustomerResult;
        
        /// <summary>
        /// A single TimeViewTimeForEntity rather than a list. Each of the five totals responses
        /// returns this same type under the element name "totals".
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTimeForEntity totals;
        
        public GetTimeRegistrationTotalsForCustomerResponse() {
        }
        
        /// <summary>
        /// Stores the status and the totals object unchanged.
        /// </summary>
        public GetTimeRegistrationTotalsForCustomerResponse(OperationResult GetTimeRegistrationTotalsForCustomerResult, TimeViewTimeForEntity totals) {
            this.GetTimeRegistrationTotalsForCustomerResult = GetTimeRegistrationTotalsForCustomerResult;
            this.totals = totals;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForTask", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeRegistrationTotalsForTaskRequest {
        
        /// <summary>
        /// The totals query keyed by task. Its element name is taskId, the same as in
        /// GetTaskRequest, but inside a different wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid taskId;
        
        public GetTimeRegistrationTotalsForTaskRequest() {
        }
        
        /// <summary>
        /// Sets the task key.
        /// </summary>
        public GetTimeRegistrationTotalsForTaskRequest(System.Guid taskId) {
            this.taskId = taskId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForTaskResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeRegistrationTotalsForTaskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTimeRegistrationTotalsForTaskResult;
        
        /// <summary>
        /// The totals for the requested task, in the shared TimeViewTimeForEntity type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTimeForEntity totals;
        
        public GetTimeRegistrationTotalsForTaskResponse() {
        }
        
        /// <summary>
        /// Plain assignment of both parts.
        /// </summary>
        public GetTimeRegistrationTotalsForTaskResponse(OperationResult GetTimeRegistrationTotalsForTaskResult, TimeViewTimeForEntity totals) {
            this.GetTimeRegistrationTotalsForTaskResult = GetTimeRegistrationTotalsForTaskResult;
            this.totals = totals;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeRegistrationTotalsForUserRequest {
        
        /// <summary>
        /// The totals query keyed by user. It is Guid.Empty unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid userId;
        
        public GetTimeRegistrationTotalsForUserRequest() {
        }
        
        /// <summary>
        /// Wraps the user key.
        /// </summary>
        public GetTimeRegistrationTotalsForUserRequest(System.Guid userId) {
            this.userId = userId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeRegistrationTotalsForUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTimeRegistrationTotalsForUserResult;
        
        /// <summary>
        /// The user's totals, stored under the same "totals" element name as the other totals
        /// responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTimeForEntity totals;
        
        public GetTimeRegistrationTotalsForUserResponse() {
        }
        
        /// <summary>
        /// Assigns the status and the totals as given.
        /// </summary>
        public GetTimeRegistrationTotalsForUserResponse(OperationResult GetTimeRegistrationTotalsForUserResult, TimeViewTimeForEntity totals) {
            this.GetTimeRegistrationTotalsForUserResult = GetTimeRegistrationTotalsForUserResult;
            this.totals = totals;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForTaskType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeRegistrationTotalsForTaskTypeRequest {
        
        /// <summary>
        /// The totals query keyed by task type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid taskTypeId;
        
        public GetTimeRegistrationTotalsForTaskTypeRequest() {
        }
        
        /// <summary>
        /// Sets the task type key.
        /// </summary>
        public GetTimeRegistrationTotalsForTaskTypeRequest(System.Guid taskTypeId) {
            this.taskTypeId = taskTypeId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForTaskTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeRegistrationTotalsForTaskTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTimeRegistrationTotalsForTaskTypeResult;
        
        /// <summary>
        /// The totals for the task type, null by default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTimeForEntity totals;
        
        public GetTimeRegistrationTotalsForTaskTypeResponse() {
        }
        
        /// <summary>
        /// Stores both values unchanged.
        /// </summary>
        public GetTimeRegistrationTotalsForTaskTypeResponse(OperationResult GetTimeRegistrationTotalsForTaskTypeResult, TimeViewTimeForEntity totals) {
            this.GetTimeRegistrationTotalsForTaskTypeResult = GetTimeRegistrationTotalsForTaskTypeResult;
            this.totals = totals;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForWorkType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeRegistrationTotalsForWorkTypeRequest {
        
        /// <summary>
        /// The totals query keyed by work type, the last of the five.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid workTypeId;
        
        public GetTimeRegistrationTotalsForWorkTypeRequest() {
        }
        
        /// <summary>
        /// Wraps the work type key.
        /// </summary>
        public GetTimeRegistrationTotalsForWorkTypeRequest(System.Guid workTypeId) {
            this.workTypeId = workTypeId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeRegistrationTotalsForWorkTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeRegistrationTotalsForWorkTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetTimeRegistrationTotalsForWorkTypeResult;
        
        /// <summary>
        /// The work type totals in the same shared result type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeViewTimeForEntity totals;
        
        public GetTimeRegistrationTotalsForWorkTypeResponse() {
        }
        
        /// <summary>
        /// Plain assignment of the status and the totals.
        /// </summary>
        public GetTimeRegistrationTotalsForWorkTypeResponse(OperationResult GetTimeRegistrationTotalsForWorkTypeResult, TimeViewTimeForEntity totals) {
            this.GetTimeRegistrationTotalsForWorkTypeResult = GetTimeRegistrationTotalsForWorkTypeResult;
            this.totals = totals;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAclOnEntity", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAclOnEntityRequest {
        
        /// <summary>
        /// The entity kind comes first (Order=0), before its identifier. An enum field defaults to
        /// the value 0 if unassigned, whether or not 0 is a named member of EntityEntityTypeEnum.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public EntityEntityTypeEnum entityType;
        
        /// <summary>
        /// The identifier is read together with entityType. The same Guid with a different
        /// entityType is a different request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid entityId;
        
        /// <summary>
        /// Leaves entityType at enum value 0 and entityId at Guid.Empty.
        /// </summary>
        public GetAclOnEntityRequest() {
        }
        
        /// <summary>
        /// The argument order matches the body order: kind first, then identifier.
        /// </summary>
        public GetAclOnEntityRequest(EntityEntityTypeEnum entityType, System.Guid entityId) {
            this.entityType = entityType;
            this.entityId = entityId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAclOnEntityResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAclOnEntityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetAclOnEntityResult;
        
        /// <summary>
        /// A single ACL description for the requested entity, null until assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ACLManagementAclOnEntityDto aclOnEntity;
        
        public GetAclOnEntityResponse() {
        }
        
        /// <summary>
        /// Stores the status and the ACL object reference.
        /// </summary>
        public GetAclOnEntityResponse(OperationResult GetAclOnEntityResult, ACLManagementAclOnEntityDto aclOnEntity) {
            this.GetAclOnEntityResult = GetAclOnEntityResult;
            this.aclOnEntity = aclOnEntity;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLogs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetLogsRequest {
        
        /// <summary>
        /// GetLogs sends no parameters, only the wrapper.
        /// </summary>
        public GetLogsRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLogsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetLogsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetLogsResult;
        
        /// <summary>
        /// The logs are grouped by a string key, and each key maps to a list of strings. Keys are
        /// unique per Dictionary rules, so one key cannot appear twice in this value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> logs;
        
        public GetLogsResponse() {
        }
        
        /// <summary>
        /// The dictionary is stored by reference. Changes the caller makes to it afterwards are
        /// visible through this message.
        /// </summary>
        public GetLogsResponse(OperationResult GetLogsResult, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> logs) {
            this.GetLogsResult = GetLogsResult;
            this.logs = logs;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportDefinitions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportDefinitionsRequest {
        
        /// <summary>
        /// No inputs. The request is an empty GetReportDefinitions wrapper.
        /// </summary>
        public GetReportDefinitionsRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportDefinitionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportDefinitionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public OperationResult GetReportDefinitionsResult;
        
        /// <summary>
        /// The list of report definitions, serialized as the second element after the status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<ReportDefinition> reportDefinitions;
        
        public GetReportDefinitionsResponse() {
        }
        
        /// <summary>
        /// Assigns the status and the list reference as given, closing the last of the request and
        /// response pairs.
        /// </summary>
        public GetReportDefinitionsResponse(OperationResult GetReportDefinitionsResult, System.Collections.Generic.List<ReportDefinition> reportDefinitions) {
            this.GetReportDefinitionsResult = GetReportDefinitionsResult;
            this.reportDefinitions = reportDefinitions;
        }
    }
    
}
