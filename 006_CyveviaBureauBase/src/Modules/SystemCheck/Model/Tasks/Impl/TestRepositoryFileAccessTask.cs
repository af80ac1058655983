using System;
using System.IO;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks.Impl {
    /// <summary>
    /// Writes, reads back and deletes a probe file in the document storage folder.
    /// </summary>
    internal class TestRepositoryFileAccessTask : ITestRepositoryFileAccessTask {
        public bool Do(IBoundProperty<string> errorMessage) {
            errorMessage.Value = string.Empty;

            string rootPath;
            // A failure to read the storage path gets its own message, separate from the access
            // failures below.
            try {
                rootPath = SystemManager.RootFolderPathForDocumentManager;
            }
            catch (Exception) {
                errorMessage.Value += ResourcesBureauBase.Could_Not_Read_Path_To_Storage_For_Documents_From_Database;
                return false;
            }

            string probeFile = null;
            try {
                // The GUID in "N" format is 32 hex digits, so parallel runs never share a probe
                // file and no existing file is hit.
                probeFile = Path.Combine(rootPath, "accesstest_" + Guid.NewGuid().ToString("N") + ".tmp");
                const string content = "accesstest";
                File.WriteAllText(probeFile, content);
                // Reading the text back tests read access as well as write access.
                bool readBack = File.ReadAllText(probeFile) == content;
                // Deleting before returning also tests delete rights. A failed delete lands in the
                // catch and counts as missing access.
                File.Delete(probeFile);
                if (!readBack) {
                    errorMessage.Value += $"{ResourcesBureauBase.Write_Access_Missing} {rootPath}";
                }
                return readBack;
            }
            catch (Exception) {
                errorMessage.Value += $"{ResourcesBureauBase.Write_Access_Missing} {rootPath}";
                // A cleanup failure is swallowed so that the reported message stays the access
                // message.
                try {
                    if (probeFile != null && File.Exists(probeFile)) {
                        File.Delete(probeFile);
                    }
                }
                catch (Exception) {
                }
                return false;
            }
        }
    }
}
