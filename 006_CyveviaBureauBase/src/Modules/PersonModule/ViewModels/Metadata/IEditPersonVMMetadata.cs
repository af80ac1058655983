
/*
 * Names the edit-person interface members as string constants equal to their identifiers, with a
 * PropertyPath getter for each of the five. The same five texts appear in EditPersonVMMetadata, so
 * renaming a member means editing both classes.
 */
namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Metadata
{
    public static class IEditPersonVMMetadata
    {
        #region Property Path Expression
        /// <summary>
        /// Each getter reads its constant when called and builds a new PropertyPath, so an edit to
        /// the constant's text changes the path without touching the getter.
        /// </summary>
        public static System.Windows.PropertyPath SaveCmdPath { get { return new System.Windows.PropertyPath(SaveCmd); } }
        public static System.Windows.PropertyPath CloseCmdPath { get { return new System.Windows.PropertyPath(CloseCmd); } }
        public static System.Windows.PropertyPath PersonVMBPath { get { return new System.Windows.PropertyPath(PersonVMB); } }
        public static System.Windows.PropertyPath InvalidPersonIdSetPath { get { return new System.Windows.PropertyPath(InvalidPersonIdSet); } }
        public static System.Windows.PropertyPath PersonIdPath { get { return new System.Windows.PropertyPath(PersonId); } }
        #endregion

        #region Members
        public const string SaveCmd = "SaveCmd";
        public const string CloseCmd = "CloseCmd";
        public const string PersonVMB = "PersonVMB";
        public const string InvalidPersonIdSet = "InvalidPersonIdSet";
        public const string PersonId = "PersonId";
        #endregion
    }
}
