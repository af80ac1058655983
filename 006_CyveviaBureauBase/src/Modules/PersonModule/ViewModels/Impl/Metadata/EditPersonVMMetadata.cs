/*
 * Names the members of an edit-person view model as string constants equal to their identifiers.
 * It gives PropertyPath getters for its five capitalised names. The lower-case field names and the
 * Close method name remain plain strings. Each getter constructs its PropertyPath anew per read.
 */
using System.Data.Entity;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services;
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Metadata;
using System.Windows;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services.Metadata;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Impl.Metadata
{
    public static class EditPersonVMMetadata
    {
        #region Property Path Expression
        /// <summary>
        /// Each getter wraps the constant with the same stem, for example SaveCmdPath wraps
        /// "SaveCmd".
        /// </summary>
        public static System.Windows.PropertyPath SaveCmdPath { get { return new System.Windows.PropertyPath(SaveCmd); } }
        public static System.Windows.PropertyPath CloseCmdPath { get { return new System.Windows.PropertyPath(CloseCmd); } }
        public static System.Windows.PropertyPath PersonVMBPath { get { return new System.Windows.PropertyPath(PersonVMB); } }
        public static System.Windows.PropertyPath InvalidPersonIdSetPath { get { return new System.Windows.PropertyPath(InvalidPersonIdSet); } }
        public static System.Windows.PropertyPath PersonIdPath { get { return new System.Windows.PropertyPath(PersonId); } }
        #endregion

        #region Field Declarations
        /// <summary>
        /// configurator, dbContext and personId have no PropertyPath. personId and PersonId differ
        /// only in case and are distinct strings.
        /// </summary>
        public const string configurator = "configurator";
        public const string dbContext = "dbContext";
        public const string personId = "personId";
        public const string SaveCmd = "SaveCmd";
        public const string CloseCmd = "CloseCmd";
        public const string PersonVMB = "PersonVMB";
        public const string InvalidPersonIdSet = "InvalidPersonIdSet";
        public const string PersonId = "PersonId";
        #endregion

        #region Methods
        /// <summary>
        /// Close is a plain string with no PropertyPath.
        /// </summary>
        public const string Close = "Close";
        #endregion
    }
}
