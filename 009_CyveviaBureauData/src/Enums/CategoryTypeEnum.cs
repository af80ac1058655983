/*
 * Two categories: Customer 1 and Prospect 2.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum CategoryTypeEnum : int
    {
        Customer = 1,
        Prospect
    }
}
