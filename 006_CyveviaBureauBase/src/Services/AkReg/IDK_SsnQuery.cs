using Cyvevia.Bureau.Base.Services.AkReg.Impl;
using Cyvevia.Bureau.Base.Services.Dto;

namespace Cyvevia.Bureau.Base.Services.AkReg
{
    /// <summary>
    /// The typed query of the Danish company register (CVR).
    /// </summary>
    public interface IDK_SsnQuery : ISsnServiceQueryBase<CVRInfo>
    {
    }
}
