/*
 * Gives three member names as string constants equal to their identifiers, two of them with
 * binding paths; the handle-mail-for-id implementation metadata defines the same values.
 */
#region Using

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Metadata {
    public static class IHandleMailForIdVMMetadata {
        public const string SearchableEntitiesB = "SearchableEntitiesB";
        public const string SelectedSearchableEntityB = "SelectedSearchableEntityB";
        /// <summary>
        /// Init has no path getter, either here or in the implementation metadata.
        /// </summary>
        public const string Init = "Init";

        public static PropertyPath SearchableEntitiesBPath {
            get { return new PropertyPath(SearchableEntitiesB); }
        }

        public static PropertyPath SelectedSearchableEntityBPath {
            get { return new PropertyPath(SelectedSearchableEntityB); }
        }
    }
}
