/*
 * Provides the names PersonTypeId and PersonTemplate as string constants, each paired with a
 * single-step binding path created anew on every read.
 */
#region Using

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.ViewModels.Impl.Metadata {
    public static class PersonTypeSelectedEventArgsMetadata {
        public const string PersonTypeId = "PersonTypeId";
        public const string PersonTemplate = "PersonTemplate";

        public static PropertyPath PersonTypeIdPath {
            get { return new PropertyPath(PersonTypeId); }
        }

        public static PropertyPath PersonTemplatePath {
            get { return new PropertyPath(PersonTemplate); }
        }
    }
}
