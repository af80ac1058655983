/*
 * Const strings through nameof: DefaultName, two lower-case names, then Do, CreateNewView,
 * BuildUpViewModel and StoreNewListViewToDatabase, each valued as its identifier text.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.Metadata
{
    public static class CreateNewViewTaskMetadata
    {
        /// <summary>
        /// Value is the text "DefaultName", not a default name itself.
        /// </summary>
        public const string DefaultName = nameof(DefaultName);

        public const string container = nameof(container);
        public const string entityFactory = nameof(entityFactory);

        public const string Do = nameof(Do);
        public const string CreateNewView = nameof(CreateNewView);
        public const string BuildUpViewModel = nameof(BuildUpViewModel);
        public const string StoreNewListViewToDatabase = nameof(StoreNewListViewToDatabase);
    }
}
