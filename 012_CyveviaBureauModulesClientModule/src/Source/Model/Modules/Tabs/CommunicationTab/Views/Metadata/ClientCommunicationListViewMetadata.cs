/*
 * Holds the names of the communication list view's fields and event handlers as string constants.
 * They cover the loading flag, the view model, the list view type, the loaded and initialized
 * handlers and the end-of-grouping handler; each value equals the constant's name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Views.Metadata
{
    public static class ClientCommunicationListViewMetadata
    {
        public const string isLoading                                  = nameof(isLoading);
        public const string vm                                  = nameof(vm);
        public const string listViewTypeEnum                    = nameof(listViewTypeEnum);
        public const string ClientCommunicationListView_Loaded  = nameof(ClientCommunicationListView_Loaded);
        public const string view_Initialized                    = nameof(view_Initialized);
        public const string CommunicationList_OnEndGrouping     = nameof(CommunicationList_OnEndGrouping);
    }
}
