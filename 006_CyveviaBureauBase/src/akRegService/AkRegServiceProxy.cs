using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Cyvevia.Bureau.Base.akRegService
{
    /// <summary>
    /// The request and response messages and the client of the IAkReg service contract (RPC/encoded,
    /// namespace urn:AkRegIntf-IAkReg), in the shape a service reference generates from the WSDL.
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetCompanyDetailsByOrgNo", WrapperNamespace = "urn:AkRegIntf-IAkReg", IsWrapped = true)]
    public partial class GetCompanyDetailsByOrgNoRequest
    {
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string ASystemId;
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string AModuleId;
        [MessageBodyMember(Namespace = "", Order = 2)]
        public string ACustomerNo;
        [MessageBodyMember(Namespace = "", Order = 3)]
        public string AOrgNo;
        [MessageBodyMember(Namespace = "", Order = 4)]
        public TAkRegCompanyDetail[] ADetails;

        public GetCompanyDetailsByOrgNoRequest()
        {
        }

        public GetCompanyDetailsByOrgNoRequest(string ASystemId, string AModuleId, string ACustomerNo, string AOrgNo, TAkRegCompanyDetail[] ADetails)
        {
            this.ASystemId = ASystemId;
            this.AModuleId = AModuleId;
            this.ACustomerNo = ACustomerNo;
            this.AOrgNo = AOrgNo;
            this.ADetails = ADetails;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetCompanyDetailsByOrgNoResponse", WrapperNamespace = "urn:AkRegIntf-IAkReg", IsWrapped = true)]
    public partial class GetCompanyDetailsByOrgNoResponse
    {
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string @return;

        public GetCompanyDetailsByOrgNoResponse()
        {
        }

        public GetCompanyDetailsByOrgNoResponse(string @return)
        {
            this.@return = @return;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "QueryCompany", WrapperNamespace = "urn:AkRegIntf-IAkReg", IsWrapped = true)]
    public partial class QueryCompanyRequest
    {
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string ASystemId;
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string AModuleId;
        [MessageBodyMember(Namespace = "", Order = 2)]
        public string ACustomerNo;
        [MessageBodyMember(Namespace = "", Order = 3)]
        public string AName;
        [MessageBodyMember(Namespace = "", Order = 4)]
        public string AAddress;
        [MessageBodyMember(Namespace = "", Order = 5)]
        public string AZipCode;
        [MessageBodyMember(Namespace = "", Order = 6)]
        public string ACity;

        public QueryCompanyRequest()
        {
        }

        public QueryCompanyRequest(string ASystemId, string AModuleId, string ACustomerNo, string AName, string AAddress, string AZipCode, string ACity)
        {
            this.ASystemId = ASystemId;
            this.AModuleId = AModuleId;
            this.ACustomerNo = ACustomerNo;
            this.AName = AName;
            this.AAddress = AAddress;
            this.AZipCode = AZipCode;
            this.ACity = ACity;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "QueryCompanyResponse", WrapperNamespace = "urn:AkRegIntf-IAkReg", IsWrapped = true)]
    public partial class QueryCompanyResponse
    {
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string @return;

        public QueryCompanyResponse()
        {
        }

        public QueryCompanyResponse(string @return)
        {
            this.@return = @return;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class AkRegClient : ClientBase<IAkReg>, IAkReg
    {
        public AkRegClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        GetCompanyDetailsByOrgNoResponse IAkReg.GetCompanyDetailsByOrgNo(GetCompanyDetailsByOrgNoRequest request)
        {
            return base.Channel.GetCompanyDetailsByOrgNo(request);
        }

        public string GetCompanyDetailsByOrgNo(string ASystemId, string AModuleId, string ACustomerNo, string AOrgNo, TAkRegCompanyDetail[] ADetails)
        {
            var inValue = new GetCompanyDetailsByOrgNoRequest(ASystemId, AModuleId, ACustomerNo, AOrgNo, ADetails);
            GetCompanyDetailsByOrgNoResponse retVal = ((IAkReg)(this)).GetCompanyDetailsByOrgNo(inValue);
            return retVal.@return;
        }

        QueryCompanyResponse IAkReg.QueryCompany(QueryCompanyRequest request)
        {
            return base.Channel.QueryCompany(request);
        }

        public string QueryCompany(string ASystemId, string AModuleId, string ACustomerNo, string AName, string AAddress, string AZipCode, string ACity)
        {
            var inValue = new QueryCompanyRequest(ASystemId, AModuleId, ACustomerNo, AName, AAddress, AZipCode, ACity);
            QueryCompanyResponse retVal = ((IAkReg)(this)).QueryCompany(inValue);
            return retVal.@return;
        }
    }
}
