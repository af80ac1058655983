using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
namespace Cyvevia.Utils.Mithrandir.UserManagementServiceReference
{
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserManagementSoapClient : System.ServiceModel.ClientBase<UserManagementSoap>, UserManagementSoap
    {

        public UserManagementSoapClient()
        {
        }

        public UserManagementSoapClient(string endpointConfigurationName)
            :
            base(endpointConfigurationName)
        {
        }

        public UserManagementSoapClient(string endpointConfigurationName, string remoteAddress)
            :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public UserManagementSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public UserManagementSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            :
            base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IsValidUserResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.IsValidUser(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IsValidUserRequest request)
        {
            return base.Channel.IsValidUser(request);
        }

        public bool IsValidUser(string emailId, string password)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IsValidUserRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IsValidUserRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IsValidUserRequestBody();
            inValue.Body.emailId = emailId;
            inValue.Body.password = password;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IsValidUserResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).IsValidUser(inValue);
            return retVal.Body.IsValidUserResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IsValidZeteoSIDResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.IsValidZeteoSID(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IsValidZeteoSIDRequest request)
        {
            return base.Channel.IsValidZeteoSID(request);
        }

        public Cyvevia.Utils.Mithrandir.UserManagementServiceReference.WebMethodResultUserInformation IsValidZeteoSID(string ElsaTicket, string ZeteoTicket, string TVT)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IsValidZeteoSIDRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IsValidZeteoSIDRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IsValidZeteoSIDRequestBody();
            inValue.Body.ElsaTicket = ElsaTicket;
            inValue.Body.ZeteoTicket = ZeteoTicket;
            inValue.Body.TVT = TVT;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IsValidZeteoSIDResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).IsValidZeteoSID(inValue);
            return retVal.Body.IsValidZeteoSIDResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.SetUserResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.SetUser(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.SetUserRequest request)
        {
            return base.Channel.SetUser(request);
        }

        public int SetUser(string emailId, string customerId, string firstName, string lastName, string email, bool canReceiveHtmlMessages, string password, bool optOut, bool testUser)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.SetUserRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.SetUserRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.SetUserRequestBody();
            inValue.Body.emailId = emailId;
            inValue.Body.customerId = customerId;
            inValue.Body.firstName = firstName;
            inValue.Body.lastName = lastName;
            inValue.Body.email = email;
            inValue.Body.canReceiveHtmlMessages = canReceiveHtmlMessages;
            inValue.Body.password = password;
            inValue.Body.optOut = optOut;
            inValue.Body.testUser = testUser;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.SetUserResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).SetUser(inValue);
            return retVal.Body.SetUserResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.DeleteUserResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.DeleteUser(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.DeleteUserRequest request)
        {
            return base.Channel.DeleteUser(request);
        }

        public void DeleteUser(string emailId)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.DeleteUserRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.DeleteUserRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.DeleteUserRequestBody();
            inValue.Body.emailId = emailId;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.DeleteUserResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).DeleteUser(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserExistsResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.UserExists(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserExistsRequest request)
        {
            return base.Channel.UserExists(request);
        }

        public bool UserExists(string email)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserExistsRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserExistsRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserExistsRequestBody();
            inValue.Body.email = email;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserExistsResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).UserExists(inValue);
            return retVal.Body.UserExistsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.CanUserChangeCustomerDetailsResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.CanUserChangeCustomerDetails(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.CanUserChangeCustomerDetailsRequest request)
        {
            return base.Channel.CanUserChangeCustomerDetails(request);
        }

        public bool CanUserChangeCustomerDetails(string email)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.CanUserChangeCustomerDetailsRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.CanUserChangeCustomerDetailsRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.CanUserChangeCustomerDetailsRequestBody();
            inValue.Body.email = email;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.CanUserChangeCustomerDetailsResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).CanUserChangeCustomerDetails(inValue);
            return retVal.Body.CanUserChangeCustomerDetailsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetIPUserResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.GetIPUser(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetIPUserRequest request)
        {
            return base.Channel.GetIPUser(request);
        }

        public Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserInformation GetIPUser(string iPNumber)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetIPUserRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetIPUserRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetIPUserRequestBody();
            inValue.Body.iPNumber = iPNumber;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetIPUserResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).GetIPUser(inValue);
            return retVal.Body.GetIPUserResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.NewIPProfileResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.NewIPProfile(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.NewIPProfileRequest request)
        {
            return base.Channel.NewIPProfile(request);
        }

        public bool NewIPProfile(string IPProfileDescription, string IPUserEmail, Cyvevia.Utils.Mithrandir.UserManagementServiceReference.IPInterval[] IPIntervals)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.NewIPProfileRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.NewIPProfileRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.NewIPProfileRequestBody();
            inValue.Body.IPProfileDescription = IPProfileDescription;
            inValue.Body.IPUserEmail = IPUserEmail;
            inValue.Body.IPIntervals = IPIntervals;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.NewIPProfileResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).NewIPProfile(inValue);
            return retVal.Body.NewIPProfileResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetUserDetailsResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.GetUserDetails(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetUserDetailsRequest request)
        {
            return base.Channel.GetUserDetails(request);
        }

        public Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserInfo GetUserDetails(string email)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetUserDetailsRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetUserDetailsRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetUserDetailsRequestBody();
            inValue.Body.email = email;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetUserDetailsResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).GetUserDetails(inValue);
            return retVal.Body.GetUserDetailsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.SetSettingsByIdResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.SetSettingsById(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.SetSettingsByIdRequest request)
        {
            return base.Channel.SetSettingsById(request);
        }

        public Cyvevia.Utils.Mithrandir.UserManagementServiceReference.WebMethodResultXML SetSettingsById(string email, string settingsType, string settingsID, string settingsContent)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.SetSettingsByIdRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.SetSettingsByIdRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.SetSettingsByIdRequestBody();
            inValue.Body.email = email;
            inValue.Body.settingsType = settingsType;
            inValue.Body.settingsID = settingsID;
            inValue.Body.settingsContent = settingsContent;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.SetSettingsByIdResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).SetSettingsById(inValue);
            return retVal.Body.SetSettingsByIdResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetSettingsResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.GetSettings(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetSettingsRequest request)
        {
            return base.Channel.GetSettings(request);
        }

        public Cyvevia.Utils.Mithrandir.UserManagementServiceReference.WebMethodResultUserSettings GetSettings(string email, string settingsType)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetSettingsRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetSettingsRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetSettingsRequestBody();
            inValue.Body.email = email;
            inValue.Body.settingsType = settingsType;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetSettingsResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).GetSettings(inValue);
            return retVal.Body.GetSettingsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetSettingsByIDResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.GetSettingsByID(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetSettingsByIDRequest request)
        {
            return base.Channel.GetSettingsByID(request);
        }

        public Cyvevia.Utils.Mithrandir.UserManagementServiceReference.WebMethodResultUserSettings GetSettingsByID(string email, string settingsType, string settingsID)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetSettingsByIDRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetSettingsByIDRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetSettingsByIDRequestBody();
            inValue.Body.email = email;
            inValue.Body.settingsType = settingsType;
            inValue.Body.settingsID = settingsID;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.GetSettingsByIDResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).GetSettingsByID(inValue);
            return retVal.Body.GetSettingsByIDResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Cyvevia.Utils.Mithrandir.UserManagementServiceReference.DeleteSettingsByIDResponse Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap.DeleteSettingsByID(Cyvevia.Utils.Mithrandir.UserManagementServiceReference.DeleteSettingsByIDRequest request)
        {
            return base.Channel.DeleteSettingsByID(request);
        }

        public Cyvevia.Utils.Mithrandir.UserManagementServiceReference.WebMethodResultXML DeleteSettingsByID(string email, string settingsType, string settingsID)
        {
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.DeleteSettingsByIDRequest inValue = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.DeleteSettingsByIDRequest();
            inValue.Body = new Cyvevia.Utils.Mithrandir.UserManagementServiceReference.DeleteSettingsByIDRequestBody();
            inValue.Body.email = email;
            inValue.Body.settingsType = settingsType;
            inValue.Body.settingsID = settingsID;
            Cyvevia.Utils.Mithrandir.UserManagementServiceReference.DeleteSettingsByIDResponse retVal = ((Cyvevia.Utils.Mithrandir.UserManagementServiceReference.UserManagementSoap)(this)).DeleteSettingsByID(inValue);
            return retVal.Body.DeleteSettingsByIDResult;
        }
    }
}
