namespace Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose
{
    /// <summary>
    /// A part that must be asked before the application closes.
    /// </summary>
    public interface IGuardedClose
    {
        /// <summary>
        /// Null when the part can close; otherwise the reason it cannot.
        /// </summary>
        string CanBeSafelyClosed { get; }

        /// <summary>
        /// Closes the part; false when it did not close.
        /// </summary>
        bool Close();
    }
}
