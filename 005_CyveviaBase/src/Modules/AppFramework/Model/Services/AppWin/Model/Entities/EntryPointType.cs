namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities
{
    /// <summary>
    /// The kinds of entry point button (IEntryPoint.Type).
    /// </summary>
    internal static class EntryPointType
    {
        /// <summary>
        /// A button whose function returns the content to show (RegisterButton's default).
        /// </summary>
        public const int Default = -1;

        /// <summary>
        /// A button that only runs its function when pressed and shows no content.
        /// </summary>
        public const int InputTrigger = 1;
    }
}
