/*
 * Member names of the inner-tab base view model as constants, with PropertyPath getters for
 * Subject and WaitCursorGuid.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl.Metadata
{
    public static class InnerTabTabBaseVMMetadata
    {
        /// <summary>
        /// "subject" and "Subject" differ only in case and are kept as two constants; only the
        /// capitalized one has a path.
        /// </summary>
        public const String subject = "subject";
        public const String Subject = "Subject";
        public const String WaitCursorGuid = "WaitCursorGuid";
        public const String OnSubjectChanged = "OnSubjectChanged";
        public const String OnSubjectChanging = "OnSubjectChanging";
        public const String AfterSave = "AfterSave";

        public static PropertyPath SubjectPath { get { return new PropertyPath(InnerTabTabBaseVMMetadata.Subject); } }
        public static PropertyPath WaitCursorGuidPath { get { return new PropertyPath(InnerTabTabBaseVMMetadata.WaitCursorGuid); } }
    }
}
