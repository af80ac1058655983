/*
 * Saves a DevExpress grid's column layout as a small XML document through the app services'
 * list-view settings and applies it back later. The layout is keyed by administrator, by list view
 * type and by a setting key read from appSettings. Saving writes one Column element per grid
 * column with its field name, visibility, visible index and actual width. Restoring matches those
 * elements to the grid's columns by field name. Both methods do nothing when the setting key is
 * missing or empty, and saving then returns false.
 */
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using System.Xml;
using System.Xml.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;
using DevExpress.Xpf.Grid;
using log4net;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>
    /// Keeps the column layout of a communication grid (which columns show, their order and width)
    /// per administrator and list view type in the list-view settings. The setting key is named in
    /// the config file's appSettings (CommunicationGridStateSettingKey); without it nothing is
    /// stored or restored.
    /// </summary>
    public class SaveCommunicationGridStateTask : ISaveCommunicationGridStateTask
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SaveCommunicationGridStateTask));

        private const string GridStateTag = "GridState";
        private const string ColumnTag = "Column";

        private readonly ISetupConfigurator configurator;
        private IAppServices appServices;

        public SaveCommunicationGridStateTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        /// <summary>
        /// Resolved on first use and reused after that.
        /// </summary>
        private IAppServices AppServices
        {
            get { return appServices ?? (appServices = configurator.Resolve<IAppServices>()); }
        }

        private static string SettingKey
        {
            get { return ConfigurationManager.AppSettings["CommunicationGridStateSettingKey"]; }
        }

        public void RestoreGridStateFromDb(int adminId, GridControl communicationList, ListViewTypeEnum listViewTypeEnum)
        {
            if (string.IsNullOrEmpty(SettingKey))
            {
                return;
            }

            var state = AppServices.GetListViewSetting(adminId, SettingKey, listViewTypeEnum);
            if (string.IsNullOrWhiteSpace(state))
            {
                return;
            }

            XElement root;
            try
            {
                root = XElement.Parse(state);
            }
            catch (XmlException e)
            {
                Log.Error("The stored communication grid state could not be read.", e);
                return;
            }

            // Stored columns that the grid no longer has are skipped, and grid columns missing
            // from the stored state keep their current settings.
            foreach (var columnElement in root.Elements(ColumnTag))
            {
                var column = communicationList.Columns.FirstOrDefault(c => c.FieldName == (string)columnElement.Attribute("FieldName"));
                if (column == null)
                {
                    continue;
                }
                column.Visible = (bool)columnElement.Attribute("Visible");
                column.VisibleIndex = (int)columnElement.Attribute("VisibleIndex");
                // The width is parsed with the invariant culture because it was written that way,
                // so a decimal point reads the same under any user culture.
                column.Width = new DataGridLength(double.Parse((string)columnElement.Attribute("Width"), CultureInfo.InvariantCulture));
            }
        }

        public bool SaveGridStateToDb(int adminId, GridControl communicationListGridControl, ListViewTypeEnum listViewTypeEnum)
        {
            if (string.IsNullOrEmpty(SettingKey))
            {
                return false;
            }

            // For example, a visible Name column shown first at width 120.5 becomes a Column
            // element with FieldName Name, Visible true, VisibleIndex 0 and Width 120.5. A hidden
            // column gets VisibleIndex -1.
            var state = new XElement(GridStateTag,
                communicationListGridControl.Columns.Select(column => new XElement(ColumnTag,
                    new XAttribute("FieldName", column.FieldName ?? string.Empty),
                    new XAttribute("Visible", column.Visible),
                    new XAttribute("VisibleIndex", column.Visible ? column.DisplayIndex : -1),
                    new XAttribute("Width", column.ActualWidth.ToString(CultureInfo.InvariantCulture)))));
            // The document is stored on one line without formatting, and the method returns
            // whatever SetListViewSetting reports.
            return AppServices.SetListViewSetting(adminId, SettingKey, state.ToString(SaveOptions.DisableFormatting), listViewTypeEnum);
        }
    }
}
