/*
 * Holds one registration name, ChangeClient, as a constant whose value equals its identifier.
 */
namespace Cyvevia.Bureau.Base.Metadata
{
    #region CancelableNamedRegistrationsMetadata
    public static class CancelableNamedRegistrationsMetadata
    {
        public const string ChangeClient = "ChangeClient";
    } 
    #endregion //CancelableNamedRegistrationsMetadata 
}
