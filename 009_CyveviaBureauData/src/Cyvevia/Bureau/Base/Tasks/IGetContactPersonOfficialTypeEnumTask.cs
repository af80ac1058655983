/*
 * Task contract: its one Do method returns an OfficialTypeEnum without input.
 */
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetContactPersonOfficialTypeEnumTask
    {
        OfficialTypeEnum Do();
    }
}
