/*
 * Return states with explicit values 1 to 3; 0 names no state.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum MaterialFileStatusEnum : int
    {
        Inteåterlämnad = 1,
        Återlämnad = 2,
        Delvisåterlämnad = 3
    }
}
