using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the IMailConflictItemVM class.
    /// </summary>
    public static class IMailConflictItemVMMetadata
    {
        #region Feilt

        /// <summary>
        /// CommunicationObject has no B suffix, unlike the other bound properties, yet it still
        /// gets a path below. Keep its string exact.
        /// </summary>
        public const string CommunicationObject    = "CommunicationObject";
        public const string HasMatchingEmailsB     = "HasMatchingEmailsB";
        public const string CanSetContactPersonB   = "CanSetContactPersonB";
        public const string HasContactPersonSetAtStartB = "HasContactPersonSetAtStartB";
        public const string ContactPersonNameB     = "ContactPersonNameB";
        /// <summary>
        /// A command is bound through a path like any other property, so this name must match the
        /// command property itself.
        /// </summary>
        public const string SelectClientCommand    = "SelectClientCommand";

        #endregion

        #region Egenskaper

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the CommunicationObject property.
        /// </summary>
        public static PropertyPath CommunicationObjectPath
        {
            get
            {
                return new PropertyPath(CommunicationObject);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the HasMatchingEmailsB property.
        /// </summary>
        public static PropertyPath HasMatchingEmailsBPath
        {
            get
            {
                return new PropertyPath(HasMatchingEmailsB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the CanSetContactPersonB property.
        /// </summary>
        public static PropertyPath CanSetContactPersonBPath
        {
            get
            {
                return new PropertyPath(CanSetContactPersonB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the HasContactPersonSetAtStartB property.
        /// </summary>
        public static PropertyPath HasContactPersonSetAtStartBPath
        {
            get
            {
                return new PropertyPath(HasContactPersonSetAtStartB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the ContactPersonNameB property.
        /// </summary>
        public static PropertyPath ContactPersonNameBPath
        {
            get
            {
                return new PropertyPath(ContactPersonNameB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the SelectClientCommand property.
        /// </summary>
        public static PropertyPath SelectClientCommandPath
        {
            get
            {
                return new PropertyPath(SelectClientCommand);
            }
        }

        #endregion
    }
}
