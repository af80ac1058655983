/*
 * Holds the name of the add-contact-person task interface's Do method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Tasks.Metadata
{
    public static class IAddContactPersonTaskMetadata
    {
        public const string Do                          = nameof(Do);
    }
}
