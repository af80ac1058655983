/*
 * Holds the name constant Do for the XML builder interface.
 */
namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.Model.Tasks.Metadata
{
    #region ICreateXmlMetadata
    public static class ICreateXmlMetadata
    {
        public const string Do = "Do";
    }
    #endregion //ICreateXmlMetadata
}
