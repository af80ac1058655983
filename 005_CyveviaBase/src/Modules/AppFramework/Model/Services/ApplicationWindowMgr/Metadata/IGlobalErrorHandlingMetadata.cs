/*
 * Names two members, UseGlobalErrorHandling and LogAction, each with a PropertyPath getter that
 * builds a new path from the constant on every read.
 */
using System.Windows;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr.Metadata
{
    public static class IGlobalErrorHandlingMetadata
    {
        public const string UseGlobalErrorHandling = "UseGlobalErrorHandling";
        public static PropertyPath UseGlobalErrorHandlingPath { get { return new PropertyPath(UseGlobalErrorHandling); } }

        public const string LogAction = "LogAction";
        public static PropertyPath LogActionPath { get { return new PropertyPath(LogAction); } }
    }
}
