/*
 * Holds seven member names for the base basic info view model as constants and gives six of them
 * PropertyPath getters; IsNewClient stays a plain string.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl.Metadata
{
    public static class BasicInfoViewModelBaseMetadata
    {
        /// <summary>
        /// IsNewClient is different text from the IsNewClientB constants in the other basic info
        /// metadata classes, so each one names a different member.
        /// </summary>
        public const string IsNewClient = "IsNewClient";
        public const string PersonTypes = "PersonTypes";
        public const string CategoryTypes = "CategoryTypes";
        public const string Offices = "Offices";
        public const string ClientNumberMaxLength = "ClientNumberMaxLength";
        public const string ClientNumberReadonly = "ClientNumberReadonly";
        public const string UseC5 = "UseC5";


        /// <summary>
        /// Each path is one name, resolved directly on the binding source and built anew on every
        /// read.
        /// </summary>
        public static PropertyPath PersonTypesPath { get { return new PropertyPath(PersonTypes); } }
        public static PropertyPath CategoryTypesPath { get { return new PropertyPath(CategoryTypes); } }
        public static PropertyPath OfficesPath { get { return new PropertyPath(Offices); } }
        public static PropertyPath ClientNumberMaxLengthPath { get { return new PropertyPath(ClientNumberMaxLength); } }
        public static PropertyPath ClientNumberReadonlyPath { get { return new PropertyPath(ClientNumberReadonly); } }
        public static PropertyPath UseC5Path { get { return new PropertyPath(UseC5); } }

    }
}
