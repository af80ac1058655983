/*
 * Keeps the member names CreateInstanceCore, DataProperty and Data as strings; only Data gets a
 * PropertyPath.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common.Metadata
{
    public static class PartnerMemberControlProxyMetadata
    {
        public const string CreateInstanceCore = "CreateInstanceCore";
        public const string DataProperty = "DataProperty";
        public const string Data = "Data";

        /// <summary>
        /// Returns a new PropertyPath on each call rather than a shared instance.
        /// </summary>
        public static PropertyPath DataPath
        {
            get
            {
                return new PropertyPath(Data);
            }
        }
    }
}
