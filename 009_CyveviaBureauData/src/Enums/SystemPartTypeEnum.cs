/*
 * System parts numbered from 1 with Undefined as 1, so the default value 0 matches no member;
 * CheckPoint is 9.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum SystemPartTypeEnum : int
    {
        Undefined = 1,
        ClientMassUpdate,
        ClientCard,
        AdminCard,
        SubjectCard,
        TextFileImport,
        Scanning,
        Operation,
        CheckPoint
    }
}
