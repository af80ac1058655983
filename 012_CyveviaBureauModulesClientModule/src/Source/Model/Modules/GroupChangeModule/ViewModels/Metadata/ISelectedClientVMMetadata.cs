using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the ISelectedClientVM class.
    /// </summary>
    public static class ISelectedClientVMMetadata
    {
        #region Feilt

        /// <summary>
        /// These must match SelectedClientVMMetadata entry for entry.
        /// </summary>
        public const string LastUpdatedB      = "LastUpdatedB";
        public const string CommentB          = "CommentB";
        public const string IsSelectedB       = "IsSelectedB";
        public const string ClientIdB         = "ClientIdB";
        public const string NameB             = "NameB";
        public const string StatusB           = "StatusB";
        public const string EmailB            = "EmailB";
        public const string MultiChangeStatusB = "MultiChangeStatusB";
        /// <summary>
        /// The TagAs entries name members that have no path below, so they are not meant for
        /// binding.
        /// </summary>
        public const string TagAsSucceeded    = "TagAsSucceeded";
        public const string TagAsFailed       = "TagAsFailed";
        public const string TagAsPending      = "TagAsPending";
        public const string TagAsIgnored      = "TagAsIgnored";

        #endregion

        #region Egenskaper

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the LastUpdatedB property.
        /// </summary>
        public static PropertyPath LastUpdatedBPath
        {
            get
            {
                return new PropertyPath(LastUpdatedB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the CommentB property.
        /// </summary>
        public static PropertyPath CommentBPath
        {
            get
            {
                return new PropertyPath(CommentB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the IsSelectedB property.
        /// </summary>
        public static PropertyPath IsSelectedBPath
        {
            get
            {
                return new PropertyPath(IsSelectedB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the ClientIdB property.
        /// </summary>
        public static PropertyPath ClientIdBPath
        {
            get
            {
                return new PropertyPath(ClientIdB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the NameB property.
        /// </summary>
        public static PropertyPath NameBPath
        {
            get
            {
                return new PropertyPath(NameB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the StatusB property.
        /// </summary>
        public static PropertyPath StatusBPath
        {
            get
            {
                return new PropertyPath(StatusB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the EmailB property.
        /// </summary>
        public static PropertyPath EmailBPath
        {
            get
            {
                return new PropertyPath(EmailB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the MultiChangeStatusB property.
        /// </summary>
        public static PropertyPath MultiChangeStatusBPath
        {
            get
            {
                return new PropertyPath(MultiChangeStatusB);
            }
        }

        #endregion
    }
}
