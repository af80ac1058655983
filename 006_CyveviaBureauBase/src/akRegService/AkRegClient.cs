using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Cyvevia.Bureau.Base.akRegService
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "akRegService.IAkReg")]
    public interface IAkReg
    {
        [System.ServiceModel.OperationContractAttribute(Action = "urn:AkRegIntf-IAkReg#GetCompanyDetailsByOrgNo", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        GetCompanyDetailsByOrgNoResponse GetCompanyDetailsByOrgNo(Cyvevia.Bureau.Base.akRegService.GetCompanyDetailsByOrgNoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:AkRegIntf-IAkReg#QueryCompany", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults = true, Use = System.ServiceModel.OperationFormatUse.Encoded)]
        QueryCompanyResponse QueryCompany(QueryCompanyRequest request);
    }
}

namespace Cyvevia.Bureau.Base.akRegService
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AkRegIntf")]
    [GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    public enum TAkRegCompanyDetail
    {
        cdEmploees,

        cdOwnership,

        cdBoard,

        cdKeyPersons,
    }
}
