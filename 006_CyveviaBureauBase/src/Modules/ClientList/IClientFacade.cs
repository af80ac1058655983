namespace Cyvevia.Bureau.Base.Modules.ClientList
{
    #region IClientFacade

    /// <summary>
    ///     Facade ot handle clients, such as creating new clients and populate their fields.
    ///     This interface is implemented in a module and enables subject views to create new clients.
    /// </summary>
    public interface IClientFacade
    {
        /// <summary>
        /// Checks whether a new client may be created.
        /// </summary>
        /// <remarks>Useful when opening a dialog where a new client must be created.</remarks>
        bool CanCreateNewClient(bool showMessageDialog = true);
    }
    #endregion //IClientFacade

}
