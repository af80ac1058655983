/*
 * Agreement categories with explicit values 1 to 3.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum AgreementTypeEnum : int
    {
        AssignmentAgreement = 1,
        PowerOfAttorney = 2,
        Other = 3
    }
}
