// Request, response and client classes of the service contract beside this file, written from their callers.
namespace Cyvevia.Utils.Mithrandir.UserManagementServiceReference {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class IsValidUserRequest {
        
        [MessageBodyMemberAttribute(Name="IsValidUser", Namespace="http://www.publisher.example", Order=0)]
        public IsValidUserRequestBody Body;
        
        public IsValidUserRequest() {
        }
        
        public IsValidUserRequest(IsValidUserRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class IsValidUserRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string emailId;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class IsValidUserResponse {
        
        [MessageBodyMemberAttribute(Name="IsValidUserResponse", Namespace="http://www.publisher.example", Order=0)]
        public IsValidUserResponseBody Body;
        
        public IsValidUserResponse() {
        }
        
        public IsValidUserResponse(IsValidUserResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class IsValidUserResponseBody {
        
        [DataMember(Order=0)]
        public bool IsValidUserResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class IsValidZeteoSIDRequest {
        
        [MessageBodyMemberAttribute(Name="IsValidZeteoSID", Namespace="http://www.publisher.example", Order=0)]
        public IsValidZeteoSIDRequestBody Body;
        
        public IsValidZeteoSIDRequest() {
        }
        
        public IsValidZeteoSIDRequest(IsValidZeteoSIDRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class IsValidZeteoSIDRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string ElsaTicket;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string ZeteoTicket;
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string TVT;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class IsValidZeteoSIDResponse {
        
        [MessageBodyMemberAttribute(Name="IsValidZeteoSIDResponse", Namespace="http://www.publisher.example", Order=0)]
        public IsValidZeteoSIDResponseBody Body;
        
        public IsValidZeteoSIDResponse() {
        }
        
        public IsValidZeteoSIDResponse(IsValidZeteoSIDResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class IsValidZeteoSIDResponseBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public WebMethodResultUserInformation IsValidZeteoSIDResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SetUserRequest {
        
        [MessageBodyMemberAttribute(Name="SetUser", Namespace="http://www.publisher.example", Order=0)]
        public SetUserRequestBody Body;
        
        public SetUserRequest() {
        }
        
        public SetUserRequest(SetUserRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class SetUserRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string emailId;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string customerId;
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string firstName;
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string lastName;
        [DataMember(EmitDefaultValue=false, Order=4)]
        public string email;
        [DataMember(Order=5)]
        public bool canReceiveHtmlMessages;
        [DataMember(EmitDefaultValue=false, Order=6)]
        public string password;
        [DataMember(Order=7)]
        public bool optOut;
        [DataMember(Order=8)]
        public bool testUser;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SetUserResponse {
        
        [MessageBodyMemberAttribute(Name="SetUserResponse", Namespace="http://www.publisher.example", Order=0)]
        public SetUserResponseBody Body;
        
        public SetUserResponse() {
        }
        
        public SetUserResponse(SetUserResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class SetUserResponseBody {
        
        [DataMember(Order=0)]
        public int SetUserResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteUserRequest {
        
        [MessageBodyMemberAttribute(Name="DeleteUser", Namespace="http://www.publisher.example", Order=0)]
        public DeleteUserRequestBody Body;
        
        public DeleteUserRequest() {
        }
        
        public DeleteUserRequest(DeleteUserRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class DeleteUserRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string emailId;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteUserResponse {
        
        [MessageBodyMemberAttribute(Name="DeleteUserResponse", Namespace="http://www.publisher.example", Order=0)]
        public DeleteUserResponseBody Body;
        
        public DeleteUserResponse() {
        }
        
        public DeleteUserResponse(DeleteUserResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class DeleteUserResponseBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UserExistsRequest {
        
        [MessageBodyMemberAttribute(Name="UserExists", Namespace="http://www.publisher.example", Order=0)]
        public UserExistsRequestBody Body;
        
        public UserExistsRequest() {
        }
        
        public UserExistsRequest(UserExistsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class UserExistsRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string email;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UserExistsResponse {
        
        [MessageBodyMemberAttribute(Name="UserExistsResponse", Namespace="http://www.publisher.example", Order=0)]
        public UserExistsResponseBody Body;
        
        public UserExistsResponse() {
        }
        
        public UserExistsResponse(UserExistsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class UserExistsResponseBody {
        
        [DataMember(Order=0)]
        public bool UserExistsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CanUserChangeCustomerDetailsRequest {
        
        [MessageBodyMemberAttribute(Name="CanUserChangeCustomerDetails", Namespace="http://www.publisher.example", Order=0)]
        public CanUserChangeCustomerDetailsRequestBody Body;
        
        public CanUserChangeCustomerDetailsRequest() {
        }
        
        public CanUserChangeCustomerDetailsRequest(CanUserChangeCustomerDetailsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class CanUserChangeCustomerDetailsRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string email;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CanUserChangeCustomerDetailsResponse {
        
        [MessageBodyMemberAttribute(Name="CanUserChangeCustomerDetailsResponse", Namespace="http://www.publisher.example", Order=0)]
        public CanUserChangeCustomerDetailsResponseBody Body;
        
        public CanUserChangeCustomerDetailsResponse() {
        }
        
        public CanUserChangeCustomerDetailsResponse(CanUserChangeCustomerDetailsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class CanUserChangeCustomerDetailsResponseBody {
        
        [DataMember(Order=0)]
        public bool CanUserChangeCustomerDetailsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetIPUserRequest {
        
        [MessageBodyMemberAttribute(Name="GetIPUser", Namespace="http://www.publisher.example", Order=0)]
        public GetIPUserRequestBody Body;
        
        public GetIPUserRequest() {
        }
        
        public GetIPUserRequest(GetIPUserRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetIPUserRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string iPNumber;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetIPUserResponse {
        
        [MessageBodyMemberAttribute(Name="GetIPUserResponse", Namespace="http://www.publisher.example", Order=0)]
        public GetIPUserResponseBody Body;
        
        public GetIPUserResponse() {
        }
        
        public GetIPUserResponse(GetIPUserResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetIPUserResponseBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public UserInformation GetIPUserResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class NewIPProfileRequest {
        
        [MessageBodyMemberAttribute(Name="NewIPProfile", Namespace="http://www.publisher.example", Order=0)]
        public NewIPProfileRequestBody Body;
        
        public NewIPProfileRequest() {
        }
        
        public NewIPProfileRequest(NewIPProfileRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class NewIPProfileRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string IPProfileDescription;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string IPUserEmail;
        [DataMember(EmitDefaultValue=false, Order=2)]
        public IPInterval[] IPIntervals;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class NewIPProfileResponse {
        
        [MessageBodyMemberAttribute(Name="NewIPProfileResponse", Namespace="http://www.publisher.example", Order=0)]
        public NewIPProfileResponseBody Body;
        
        public NewIPProfileResponse() {
        }
        
        public NewIPProfileResponse(NewIPProfileResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class NewIPProfileResponseBody {
        
        [DataMember(Order=0)]
        public bool NewIPProfileResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserDetailsRequest {
        
        [MessageBodyMemberAttribute(Name="GetUserDetails", Namespace="http://www.publisher.example", Order=0)]
        public GetUserDetailsRequestBody Body;
        
        public GetUserDetailsRequest() {
        }
        
        public GetUserDetailsRequest(GetUserDetailsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetUserDetailsRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string email;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserDetailsResponse {
        
        [MessageBodyMemberAttribute(Name="GetUserDetailsResponse", Namespace="http://www.publisher.example", Order=0)]
        public GetUserDetailsResponseBody Body;
        
        public GetUserDetailsResponse() {
        }
        
        public GetUserDetailsResponse(GetUserDetailsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetUserDetailsResponseBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public UserInfo GetUserDetailsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SetSettingsByIdRequest {
        
        [MessageBodyMemberAttribute(Name="SetSettingsById", Namespace="http://www.publisher.example", Order=0)]
        public SetSettingsByIdRequestBody Body;
        
        public SetSettingsByIdRequest() {
        }
        
        public SetSettingsByIdRequest(SetSettingsByIdRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class SetSettingsByIdRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string email;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string settingsType;
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string settingsID;
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string settingsContent;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SetSettingsByIdResponse {
        
        [MessageBodyMemberAttribute(Name="SetSettingsByIdResponse", Namespace="http://www.publisher.example", Order=0)]
        public SetSettingsByIdResponseBody Body;
        
        public SetSettingsByIdResponse() {
        }
        
        public SetSettingsByIdResponse(SetSettingsByIdResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class SetSettingsByIdResponseBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public WebMethodResultXML SetSettingsByIdResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetSettingsRequest {
        
        [MessageBodyMemberAttribute(Name="GetSettings", Namespace="http://www.publisher.example", Order=0)]
        public GetSettingsRequestBody Body;
        
        public GetSettingsRequest() {
        }
        
        public GetSettingsRequest(GetSettingsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetSettingsRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string email;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string settingsType;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetSettingsResponse {
        
        [MessageBodyMemberAttribute(Name="GetSettingsResponse", Namespace="http://www.publisher.example", Order=0)]
        public GetSettingsResponseBody Body;
        
        public GetSettingsResponse() {
        }
        
        public GetSettingsResponse(GetSettingsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetSettingsResponseBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public WebMethodResultUserSettings GetSettingsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetSettingsByIDRequest {
        
        [MessageBodyMemberAttribute(Name="GetSettingsByID", Namespace="http://www.publisher.example", Order=0)]
        public GetSettingsByIDRequestBody Body;
        
        public GetSettingsByIDRequest() {
        }
        
        public GetSettingsByIDRequest(GetSettingsByIDRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetSettingsByIDRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string email;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string settingsType;
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string settingsID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetSettingsByIDResponse {
        
        [MessageBodyMemberAttribute(Name="GetSettingsByIDResponse", Namespace="http://www.publisher.example", Order=0)]
        public GetSettingsByIDResponseBody Body;
        
        public GetSettingsByIDResponse() {
        }
        
        public GetSettingsByIDResponse(GetSettingsByIDResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetSettingsByIDResponseBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public WebMethodResultUserSettings GetSettingsByIDResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteSettingsByIDRequest {
        
        [MessageBodyMemberAttribute(Name="DeleteSettingsByID", Namespace="http://www.publisher.example", Order=0)]
        public DeleteSettingsByIDRequestBody Body;
        
        public DeleteSettingsByIDRequest() {
        }
        
        public DeleteSettingsByIDRequest(DeleteSettingsByIDRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class DeleteSettingsByIDRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string email;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string settingsType;
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string settingsID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteSettingsByIDResponse {
        
        [MessageBodyMemberAttribute(Name="DeleteSettingsByIDResponse", Namespace="http://www.publisher.example", Order=0)]
        public DeleteSettingsByIDResponseBody Body;
        
        public DeleteSettingsByIDResponse() {
        }
        
        public DeleteSettingsByIDResponse(DeleteSettingsByIDResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class DeleteSettingsByIDResponseBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public WebMethodResultXML DeleteSettingsByIDResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="UserInfo", Namespace="http://www.publisher.example")]
    public partial class UserInfo {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string firstName;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string lastName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="UserInformation", Namespace="http://www.publisher.example")]
    public partial class UserInformation {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="IPInterval", Namespace="http://www.publisher.example")]
    public partial class IPInterval {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="WebMethodResultXML", Namespace="http://www.publisher.example")]
    public partial class WebMethodResultXML {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="WebMethodResultUserSettings", Namespace="http://www.publisher.example")]
    public partial class WebMethodResultUserSettings {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="WebMethodResultUserInformation", Namespace="http://www.publisher.example")]
    public partial class WebMethodResultUserInformation {
        
    }
    
}
