/*
 * Holds the names Init, Client and FiscalYearsB. The last two also get PropertyPath getters that
 * are recreated on each read, while Init stays a plain string.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Metadata
{
    using System.Windows;
    using System.Windows.Markup;

    public static class IClientFiscalYearCustomFieldViewModelMetadata
    {

        public const string Init = "Init";

        /// <summary>
        /// Client and FiscalYearsB are resolved by name on the path's source only at run time.
        /// </summary>
        public const string Client = "Client";
        public static PropertyPath ClientPath
        {
            get { return new PropertyPath(Client); }
        }

        public const string FiscalYearsB = "FiscalYearsB";
        public static PropertyPath FiscalYearsBPath
        {
            get { return new PropertyPath(FiscalYearsB); }
        }
    }
}
