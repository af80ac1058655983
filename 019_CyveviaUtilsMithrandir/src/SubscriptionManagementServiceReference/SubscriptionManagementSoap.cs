namespace Cyvevia.Utils.Mithrandir.SubscriptionManagementServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="Subscription ManagementSoap", Namespace="http://www.publisher.example", ConfigurationName="SubscriptionManagementServiceReference.SubscriptionManagementSoap")]
    public interface SubscriptionManagementSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/GetUserSubscriptions", ReplyAction="*")]
        GetUserSubscriptionsResponse GetUserSubscriptions(GetUserSubscriptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/GetUserSubscriptionsAdvanced", ReplyAction="*")]
        GetUserSubscriptionsAdvancedResponse GetUserSubscriptionsAdvanced(GetUserSubscriptionsAdvancedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/GetCustomerSubscriptions", ReplyAction="*")]
        GetCustomerSubscriptionsResponse GetCustomerSubscriptions(GetCustomerSubscriptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/GetUsers", ReplyAction="*")]
        GetUsersResponse GetUsers(GetUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/SetCustomerSubscription", ReplyAction="*")]
        SetCustomerSubscriptionResponse SetCustomerSubscription(SetCustomerSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/SetLegacySubscription", ReplyAction="*")]
        SetLegacySubscriptionResponse SetLegacySubscription(SetLegacySubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/AddUserToSubscription", ReplyAction="*")]
        AddUserToSubscriptionResponse AddUserToSubscription(AddUserToSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/RemoveUser", ReplyAction="*")]
        RemoveUserResponse RemoveUser(RemoveUserRequest request);
    }
}
