using Cyvevia.Bureau.Base.Services.AkReg.Impl;
using Cyvevia.Bureau.Base.Services.Dto;
using Cyvevia.Bureau.Base.Tasks;

namespace Cyvevia.Bureau.Base.Services.AkReg
{
    /// <summary>
    /// The typed query of the Danish company register (CVR).
    /// </summary>
    public interface IDK_SsnQuery : ISsnServiceQueryBase<CVRInfo>, IPersonFromSsnQuery
    {
    }
}
