/*
 * Holds the TimeView install parameters, which can be filled in from another instance and printed
 * as text.
 */
namespace Cyvevia.Bureau.Base.Services.DbConnection.Impl
{
    public class BureauTimeParametersObj
    {
        public string InstallPath { get; set; }
        public string InstanceName { get; set; }
        public string DatabaseName { get; set; }
        public bool IsMultitenancy { get; set; }

        public bool RunQuietly { get; set; }

        public InstallBureauTimeModeEnum InstallBureauTimeMode { get; set; }

        /// <summary>
        /// Fills only path, instance and database name, and only where they are still null; a null
        /// source changes nothing. The flags and the install mode are never copied.
        /// </summary>
        public void CopyRegisterValues(BureauTimeParametersObj copyFromObj)
        {
            if (copyFromObj != null)
            {
                InstallPath = InstallPath ?? copyFromObj.InstallPath;
                InstanceName = InstanceName ?? copyFromObj.InstanceName;
                DatabaseName = DatabaseName ?? copyFromObj.DatabaseName;
            }
        }


        /// <summary>
        /// Lists every property in a single line of text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("InstallPath={0}, InstanceName={1}, DatabaseName={2}, IsMultitenancy={3}, RunQuietly={4}, InstallBureauTimeModeEnum={5}",
                InstallPath, InstanceName, DatabaseName, IsMultitenancy, RunQuietly, InstallBureauTimeMode);

        }

    }
}
