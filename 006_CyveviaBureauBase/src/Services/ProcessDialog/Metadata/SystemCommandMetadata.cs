/*
 * Lists the member names of a system command as constants equal to their identifiers. FileName,
 * TimeOut and CreateDosWindow get PropertyPath getters; parts, AddPath, Add and Execute are
 * strings only.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.Metadata
{
    public static class SystemCommandMetadata
    {
        /// <summary>
        /// This is the only lower-case entry, set apart from the rest by a blank line.
        /// </summary>
        public const string parts = "parts";
   
        public const string FileName = "FileName";
        public const string TimeOut = "TimeOut";
        public const string CreateDosWindow = "CreateDosWindow";
        public const string AddPath = "AddPath";
        public const string Add = "Add";
        public const string Execute = "Execute";

        public static PropertyPath FileNamePath { get { return new PropertyPath(FileName); } }
        public static PropertyPath TimeOutPath { get { return new PropertyPath(TimeOut); } }
        public static PropertyPath CreateDosWindowPath { get { return new PropertyPath(CreateDosWindow); } }
    }
}
