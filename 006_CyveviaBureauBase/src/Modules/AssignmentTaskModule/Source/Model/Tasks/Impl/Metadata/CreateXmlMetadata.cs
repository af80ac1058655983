/*
 * Name constants for the XML builder implementation: a lowercase field name for its build version
 * task, and the Do, GetUppgiftTypeNode and GetSsn methods.
 */
namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.Model.Tasks.Impl.Metadata
{
    #region CreateXmlMetadata 
    public static class CreateXmlMetadata
    {
        public const string getBuildVersionTask = "getBuildVersionTask";
        public const string Do = "Do";
        public const string GetUppgiftTypeNode = "GetUppgiftTypeNode";
        public const string GetSsn = "GetSsn";
    }
    #endregion //CreateXmlMetadata
}
