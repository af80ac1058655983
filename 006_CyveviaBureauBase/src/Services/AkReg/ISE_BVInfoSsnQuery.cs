using Cyvevia.Bureau.Base.Services.AkReg.Impl;
using Cyvevia.Bureau.Base.Services.Dto;

namespace Cyvevia.Bureau.Base.Services.AkReg
{
    /// <summary>
    /// The typed query for BVBasicInformation, plus an annual report status lookup and the choice
    /// of service environment.
    /// </summary>
    public interface ISE_BVInfoSsnQuery : ISsnServiceQueryBase<BVBasicInformation>
    {
        /// <summary>
        /// Fetch if annual report is due or not.
        /// </summary>
        /// <param name="ssn">SSN/CVR number</param>
        /// <returns>Annual Report Status</returns>
        BVAnnualReportStatus FetchAnnualReportStatus(string ssn);

        /// <summary>
        /// Resolves the service environment.
        /// </summary>
        /// <returns>Returns service environment</returns>
        SE_BVServiceEnvironment ResolveBVServiceEnvironment();
    }
}
