/*
 * Lists the property names of the client agreement model as string constants and pairs each one
 * with a PropertyPath getter, so every constant here has a binding path. Each getter creates a new
 * PropertyPath from its constant on every read. Because the names are const, their values are
 * compiled into any assembly that uses them.
 */
#region Using Directives

using System.Windows;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.Model.Impl.Metadata {

    public static class ClientAgreementModelMetadata {

        /// <summary>
        /// The value equals the constant's own name, so the constant can stand wherever that member
        /// name is needed as a string.
        /// </summary>
        public const string ClientAgreement = @"ClientAgreement";

        public const string AgreementTypeName = @"AgreementTypeName";

        public const string AgreementName = @"AgreementName";

        public const string AdminName = @"AdminName";

        public const string DocumentName = @"DocumentName";

        public const string IsDocumentAttached = @"IsDocumentAttached";

        public const string AgreementTypeId = @"AgreementTypeId";

        /// <summary>
        /// The PropertyPath constructor taking a string parses it as a path. A bare identifier like
        /// these is a one-step path to a property of that name on the source.
        /// </summary>
        public static System.Windows.PropertyPath ClientAgreementPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementModelMetadata.ClientAgreement);
            }
        }

        public static System.Windows.PropertyPath AgreementTypeNamePath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementModelMetadata.AgreementTypeName);
            }
        }

        public static System.Windows.PropertyPath AgreementNamePath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementModelMetadata.AgreementName);
            }
        }

        public static System.Windows.PropertyPath AdminNamePath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementModelMetadata.AdminName);
            }
        }

        public static System.Windows.PropertyPath DocumentNamePath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementModelMetadata.DocumentName);
            }
        }

        public static System.Windows.PropertyPath IsDocumentAttachedPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementModelMetadata.IsDocumentAttached);
            }
        }

        public static System.Windows.PropertyPath AgreementTypeIdPath {
            get {
                return new System.Windows.PropertyPath(ClientAgreementModelMetadata.AgreementTypeId);
            }
        }
    }
}
