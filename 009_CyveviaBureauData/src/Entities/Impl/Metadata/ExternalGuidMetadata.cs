/*
 * Names the members of an external GUID record as string constants and wraps the PascalCase ones
 * in WPF PropertyPath objects. The imported System.Windows namespace lets the getters write
 * PropertyPath unqualified, and each read builds a new instance.
 */
using System;

using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class ExternalGuidMetadata
    {
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _guid = "_guid";
        /// <summary>
        /// Inside this class the simple name Guid means this string constant, not System.Guid. Any
        /// code here that needs the GUID type must therefore write System.Guid in full.
        /// </summary>
        public const string Guid = "Guid";
        public const string _fk = "_fk";
        public const string Fk = "Fk";
        public const string _externalGuidTypeFk = "_externalGuidTypeFk";
        public const string ExternalGuidTypeFk = "ExternalGuidTypeFk";
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public const string ExternalGuidType = "ExternalGuidType";

        public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
        public static PropertyPath GuidPath { get { return new PropertyPath(Guid); } }
        public static PropertyPath FkPath { get { return new PropertyPath(Fk); } }
        public static PropertyPath ExternalGuidTypeFkPath { get { return new PropertyPath(ExternalGuidTypeFk); } }
        public static PropertyPath ConcurrencyTrackingPath { get { return new PropertyPath(ConcurrencyTracking); } }
        public static PropertyPath ExternalGuidTypePath { get { return new PropertyPath(ExternalGuidMetadata.ExternalGuidType); } }
       
    }
}
