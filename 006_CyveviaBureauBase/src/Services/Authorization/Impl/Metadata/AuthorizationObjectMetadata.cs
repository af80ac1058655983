/*
 * Holds five member names as string constants, each equal to its own identifier, and a
 * PropertyPath getter for every one of them.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Authorization.Impl.Metadata
{
    public static class AuthorizationObjectMetadata
    {
        /// <summary>
        /// These are const fields, so C# copies their values into each calling assembly at compile
        /// time; changing one needs those callers rebuilt.
        /// </summary>
        public const String ModuleName = "ModuleName";
        public const String GroupName = "GroupName";
        public const String Name = "Name";
        public const String Description = "Description";
        public const String Key = "Key";

        /// <summary>
        /// Each path getter returns a new PropertyPath on every read.
        /// </summary>
        public static PropertyPath ModuleNamePath { get { return new PropertyPath(AuthorizationObjectMetadata.ModuleName); } }
        public static PropertyPath GroupNamePath { get { return new PropertyPath(AuthorizationObjectMetadata.GroupName); } }
        public static PropertyPath NamePath { get { return new PropertyPath(AuthorizationObjectMetadata.Name); } }
        public static PropertyPath DescriptionPath { get { return new PropertyPath(AuthorizationObjectMetadata.Description); } }
        public static PropertyPath KeyPath { get { return new PropertyPath(AuthorizationObjectMetadata.Key); } }
    }
}
