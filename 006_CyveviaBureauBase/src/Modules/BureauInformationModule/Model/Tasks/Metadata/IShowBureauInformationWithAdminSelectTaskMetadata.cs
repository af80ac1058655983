/*
 * Holds the name constant for the interface's only member, Do, whose value equals its identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.BureauInformationModule.Model.Tasks.Metadata
{
    #region IShowBureauInformationWithAdminSelectTaskMetadata
    public static class IShowBureauInformationWithAdminSelectTaskMetadata
    {        
        public const string Do = "Do";
    }
    #endregion //IShowBureauInformationWithAdminSelectTaskMetadata
}
