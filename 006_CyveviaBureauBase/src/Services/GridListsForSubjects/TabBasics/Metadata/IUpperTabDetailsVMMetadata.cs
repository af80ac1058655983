/*
 * Six upper-tab details view-model member names as string constants; HasChanges, IsSubjectValid
 * and IsDisposed also get PropertyPath getters, while Dispose, Save and CanSave have constants
 * only.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Metadata
{
    public static class IUpperTabDetailsVMMetadata
    {
        public const String HasChanges = "HasChanges";
        public const String IsSubjectValid = "IsSubjectValid";
        /// <summary>
        /// IsDisposed carries the same string as the IsDisposed constants in the facade-service
        /// metadata classes.
        /// </summary>
        public const String IsDisposed = "IsDisposed";
        public const String Dispose = "Dispose";
        public const String Save = "Save";
        public const String CanSave = "CanSave";

        public static PropertyPath HasChangesPath { get { return new PropertyPath(IUpperTabDetailsVMMetadata.HasChanges); } }
        public static PropertyPath IsSubjectValidPath { get { return new PropertyPath(IUpperTabDetailsVMMetadata.IsSubjectValid); } }
        public static PropertyPath IsDisposedPath { get { return new PropertyPath(IUpperTabDetailsVMMetadata.IsDisposed); } }
    }
}
