/*
 * Authorization groups with explicit values starting at 1, so the default value 0 maps to no named
 * member.
 */
namespace Cyvevia.Bureau.Base.Enums
{
    #region AuthorizationGroupsEnum
    public enum AuthorizationGroupsEnum
    {
        Klienter = 1,
        Handläggare = 2,
        Administration = 3,
        BureauTime = 4
    }
    #endregion //AuthorizationGroupsEnum
}
