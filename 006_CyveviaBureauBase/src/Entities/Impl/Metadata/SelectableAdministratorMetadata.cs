/*
 * Holds as strings the names of a selectable administrator's fields, command, handler and
 * properties, plus PropertyPath getters for seven of the capitalised names, each new per read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Entities.Impl.Metadata
{
    public static class SelectableAdministratorMetadata
    {
        /// <summary>
        /// The lower-case names match the capitalised ones below only by case, for example
        /// isSelected and IsSelected; the paths use the capitalised spelling.
        /// </summary>
        public const string coWorker = "coWorker";
        public const string firstName = "firstName";
        public const string id = "id";
        public const string isSelected = "isSelected";
        public const string lastName = "lastName";
        public const string signature = "signature";
        public const string DeleteCoWorkerCommand = "DeleteCoWorkerCommand";
        /// <summary>
        /// DeleteCoWorkerCommandExecute is the one capitalised name without a path getter.
        /// </summary>
        public const string DeleteCoWorkerCommandExecute = "DeleteCoWorkerCommandExecute";
        public const string IsSelected = "IsSelected";
        public const string Signature = "Signature";
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        public const string Id = "Id";
        public const string CoWorker = "CoWorker";
        
        public static PropertyPath DeleteCoWorkerCommandPath
        {
            get
            {
                return new PropertyPath(DeleteCoWorkerCommand);
            }
        }
        public static PropertyPath IsSelectedPath
        {
            get
            {
                return new PropertyPath(IsSelected);
            }
        }
        public static PropertyPath SignaturePath
        {
            get
            {
                return new PropertyPath(Signature);
            }
        }
        public static PropertyPath FirstNamePath
        {
            get
            {
                return new PropertyPath(FirstName);
            }
        }
        public static PropertyPath LastNamePath
        {
            get
            {
                return new PropertyPath(LastName);
            }
        }
        public static PropertyPath IdPath
        {
            get
            {
                return new PropertyPath(Id);
            }
        }
        public static PropertyPath CoWorkerPath
        {
            get
            {
                return new PropertyPath(CoWorker);
            }
        }
    }
}
