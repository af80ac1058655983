/*
 * Checks that the document storage folder configured in the database exists, and on failure
 * returns false and appends a localized message to the bound error property. A path that cannot be
 * read gives one message; a folder that is not found gives another. A helper turns any exception
 * from the directory probe into false.
 */
using System;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks.Impl {
    internal class TestRepositoryExistsTask : ITestRepositoryExistsTask {
        public bool Do(IBoundProperty<string> errorMessage) {
            // Cleared first, because both failure branches append with += rather than assign.
            errorMessage.Value = string.Empty;

            string rootPath = string.Empty;

            try {
                rootPath = SystemManager.RootFolderPathForDocumentManager;
            }
            catch (Exception) {
                errorMessage.Value += ResourcesBureauBase.Could_Not_Read_Path_To_Storage_For_Documents_From_Database;
                return false;
            }
            
            if (!DirectoryExists(rootPath)) {
                // The path is shown upper-cased after the message text; an empty path still lands
                // here.
                errorMessage.Value += $"{ResourcesBureauBase.No_Storage_Path_For_Documents_Set} {rootPath.ToUpper()}";
                return false;
            }
            return true;
        }

        private static bool DirectoryExists(string path) {
            try {
                return System.IO.Directory.Exists(path);
            
            }
            catch (Exception) {
                return false;
            }
        }        
    }
}
