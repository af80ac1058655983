/*
 * Identifies three communication grids by the explicit values 1 to 3; an uninitialized value of 0
 * matches none of them.
 */
namespace Cyvevia.Bureau.Base.Enums
{
    #region CommunicationGridEnum
    public enum CommunicationGridEnum
    {
        ClientCommunicationGrid = 1,
        AdminCommunicationGrid = 2,
        RoleCommunicationGrid = 3
    }
    #endregion //CommunicationGridEnum
}
