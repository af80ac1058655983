using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.BureauInformationModule.Model.Tasks
{
    #region IShowBureauInformationWithAdminSelectTask
    
    /// <summary>
    /// Retrieves and edits bureau information. If selected is is not null the admin combobox will set this value after changes.
    /// </summary>
    public interface IShowBureauInformationWithAdminSelectTask
    {
        /// <summary>
        /// Returns whether the dialog completed. Both out values are always assigned by the
        /// language rules, so callers should trust them only when the result is true. The office id
        /// selects the starting office.
        /// </summary>
        bool Do(int selectedOfficeId, out Person selectedAdministrator, out BureauInformation bureauInformation);
    }
    #endregion //IShowBureauInformationWithAdminSelectTask
}
