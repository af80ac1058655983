using Cyvevia.Bureau.Base.Services.AkReg.Impl;
using Cyvevia.Bureau.Base.Tasks;

namespace Cyvevia.Bureau.Base.Services.AkReg
{
    /// <summary>
    /// The typed query of the Norwegian company register (AkReg).
    /// </summary>
    public interface INO_AkRegSsnQuery : ISsnServiceQueryBase<Dto.AkReg>, IPersonFromSsnQuery
    {
    }
}
