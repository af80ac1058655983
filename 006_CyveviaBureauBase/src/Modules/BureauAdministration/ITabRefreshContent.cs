namespace Cyvevia.Bureau.Base.Modules.BureauAdministration
{    
    #region ITabRefreshContent
    /// <summary>
    /// Defines if ViewModel needs a refresh content method.
    /// </summary>
    /// <remarks>The ViewModel implementing this interface suports loading data in background without loading or drawning UI. The ViewModels method Refresh should start a new Task for db integration tasks or other heavy methods like encrypting and decrypting data.</remarks>
    public interface ITabRefreshContent
    {
        /// <summary>
        /// Start a Task for loading new content or gets a refreshed object from DB.
        /// </summary>
        void Refresh();
    }
    #endregion //ITabRefreshContent
}
