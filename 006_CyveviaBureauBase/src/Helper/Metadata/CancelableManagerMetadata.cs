/*
 * Names CancellationTokenSource, CancellationToken and Cancel as strings; only CancellationToken
 * gets a PropertyPath, a new one per read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Helper.Metadata
{
    public static class CancelableManagerMetadata
    {
        public const string CancellationTokenSource = "CancellationTokenSource";
        public const string CancellationToken = "CancellationToken";
        public const string Cancel = "Cancel";

        public static PropertyPath CancellationTokenPath
        {
            get
            {
                return new PropertyPath(CancellationToken);
            }
        }
    }
}
