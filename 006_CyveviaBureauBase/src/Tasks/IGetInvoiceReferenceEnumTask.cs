/*
 * Returns one OfficialTypeEnum value, taking no input.
 */
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetInvoiceReferenceEnumTask
    {
        OfficialTypeEnum Do();
    }
}
