/*
 * Holds Do, named after IVersionConverterTask's only method, as text.
 */
namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.Metadata
{
    public static class IVersionConverterTaskMetadata
    {
        #region "Methods"
        public const string Do = "Do";
        #endregion
    }
}
