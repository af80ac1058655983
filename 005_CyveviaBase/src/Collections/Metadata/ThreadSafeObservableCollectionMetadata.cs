/*
 * Holds nine string constants, each equal to its identifier, two of them lower-case. Const values
 * are copied into calling code at compile time, so callers must be rebuilt after any change.
 */
namespace Cyvevia.Base.Collections.Metadata
{
    public static class ThreadSafeObservableCollectionMetadata
    {
        #region Constants and Fields

        public const string dispatcher = "dispatcher";

        public const string rwlock = "rwlock";

        public const string ClearItems = "ClearItems";

        public const string InsertItem = "InsertItem";

        public const string MoveItem = "MoveItem";

        public const string RemoveItem = "RemoveItem";

        public const string SetItem = "SetItem";

        public const string LockedWritePerform = "LockedWritePerform";

        public const string Do = "Do";

        #endregion Constants and Fields
    }
}
