/*
 * Holds Do, the ISelectParentClientTask method name, as a string constant.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks.Metadata
{
    public static class ISelectParentClientTaskMetadata
    {
        public const string Do = "Do";
    }
}
