namespace Cyvevia.Bureau.Base.akRegService.Metadata
{
    public static class AkRegClientMetadata
    {
        /// <summary>
        /// Qualified constant names use underscores, but their values use dots, e.g.
        /// Cyvevia_Bureau_Base_akRegService_IAkReg_QueryCompany holds
        /// "Cyvevia.Bureau.Base.akRegService.IAkReg.QueryCompany".
        /// </summary>
        public const string Cyvevia_Bureau_Base_akRegService_IAkReg_GetCompanyDetailsByOrgNo = "Cyvevia.Bureau.Base.akRegService.IAkReg.GetCompanyDetailsByOrgNo";
        public const string GetCompanyDetailsByOrgNo = "GetCompanyDetailsByOrgNo";
        public const string Cyvevia_Bureau_Base_akRegService_IAkReg_QueryCompany = "Cyvevia.Bureau.Base.akRegService.IAkReg.QueryCompany";
        public const string QueryCompany = "QueryCompany";
    }
}
