/*
 * Filter scopes whose numbers differ from declaration order: MyOffices is declared second but has
 * the value 3.
 */
namespace Cyvevia.Bureau.Base.Enums
{
    #region SystemFilterEnum
    public enum SystemFilterEnum
    {
        All = 0,
        MyOffices = 3,
        MyMainOffice = 1,
        MyClients = 2
    }
    #endregion //SystemFilterEnum
}
