/*
 * Fixed identifiers for the bureau administration module: its display name and a GUID-formatted
 * authorization settings key.
 */
namespace Cyvevia.Bureau.Base.Modules.BureauAdministration.Setup
{
    #region ConstantsForBureauAdministrationModule
    public static class ConstantsForBureauAdministrationModule
    {
        /// <summary>
        /// This display text contains the non-ASCII letter å, so source and resource encodings must
        /// preserve it.
        /// </summary>
        public const string Name = "Byråadministration";
        /// <summary>
        /// These module contains Bureau administration rights
        /// </summary>
        public const string AuthSettings = "2EDE1EAF-028E-4D39-80E2-75B4DA84FBC0";
    }
    #endregion //ConstantsForBureauAdministrationModule

}
