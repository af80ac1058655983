/*
 * Names the Result and IsCanceled members as strings, with a PropertyPath for each that is created
 * new every time its getter runs.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common.Metadata
{
    public static class PartnerMemberSearchProviderEventArgsMetadata
    {
        public const string Result = "Result";
        public const string IsCanceled = "IsCanceled";

        public static PropertyPath ResultPath
        {
            get
            {
                return new PropertyPath(Result);
            }
        }
        /// <summary>
        /// Same pattern as ResultPath, but built from IsCanceled.
        /// </summary>
        public static PropertyPath IsCanceledPath
        {
            get
            {
                return new PropertyPath(IsCanceled);
            }
        }
    }
}
