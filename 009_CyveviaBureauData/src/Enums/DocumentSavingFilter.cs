/*
 * Filter values Mine 0, MyMainOffice 1, All 2, MyOffices 3, declared out of numeric order.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum DocumentSavingFilter : int
    {
        Mine,
        MyMainOffice,
        MyOffices = 3,        
        All = 2
    }
}
