/*
 * Respite kinds: BureauRespite 1, IndividualRespite 2, NoRespite 3.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum RespiteTypeEnum : int
    {
        BureauRespite = 1,
        IndividualRespite,
        NoRespite
    }
}
