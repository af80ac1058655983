namespace Cyvevia.Utils.Mithrandir.UserManagementServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="User ManagementSoap", Namespace="http://www.publisher.example", ConfigurationName="UserManagementServiceReference.UserManagementSoap")]
    public interface UserManagementSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/IsValidUser", ReplyAction="*")]
        IsValidUserResponse IsValidUser(IsValidUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/IsValidZeteoSID", ReplyAction="*")]
        IsValidZeteoSIDResponse IsValidZeteoSID(IsValidZeteoSIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/SetUser", ReplyAction="*")]
        SetUserResponse SetUser(SetUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/DeleteUser", ReplyAction="*")]
        DeleteUserResponse DeleteUser(DeleteUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/UserExists", ReplyAction="*")]
        UserExistsResponse UserExists(UserExistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/CanUserChangeCustomerDetails", ReplyAction="*")]
        CanUserChangeCustomerDetailsResponse CanUserChangeCustomerDetails(CanUserChangeCustomerDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/GetIPUser", ReplyAction="*")]
        GetIPUserResponse GetIPUser(GetIPUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/NewIPProfile", ReplyAction="*")]
        NewIPProfileResponse NewIPProfile(NewIPProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/GetUserDetails", ReplyAction="*")]
        GetUserDetailsResponse GetUserDetails(GetUserDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/SetSettingsById", ReplyAction="*")]
        SetSettingsByIdResponse SetSettingsById(SetSettingsByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/GetSettings", ReplyAction="*")]
        GetSettingsResponse GetSettings(GetSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/GetSettingsByID", ReplyAction="*")]
        GetSettingsByIDResponse GetSettingsByID(GetSettingsByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/DeleteSettingsByID", ReplyAction="*")]
        DeleteSettingsByIDResponse DeleteSettingsByID(DeleteSettingsByIDRequest request);
    }
}
