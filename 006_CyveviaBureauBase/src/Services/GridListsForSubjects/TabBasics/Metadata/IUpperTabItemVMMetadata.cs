/*
 * Four upper-tab item member names as constants, with a PropertyPath built on each read for
 * AfterRefresh alone.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Metadata
{
    public static class IUpperTabItemVMMetadata
    {
        public const String CanClose = "CanClose";
        public const String Close = "Close";
        public const String Refresh = "Refresh";
        public const String AfterRefresh = "AfterRefresh";

        public static PropertyPath AfterRefreshPath { get { return new PropertyPath(IUpperTabItemVMMetadata.AfterRefresh); } }
    }
}
