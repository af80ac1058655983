/*
 * Three activity states with explicit values 1, 2 and 3; 0 names no state.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum ActivityStatusEnum : int
    {
        Ejpåbörjad = 1,
        Påbörjad = 2,
        Klart = 3
    }
}
