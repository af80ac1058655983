/*
 * Keeps the authorization-object member names as constants, the same five names and values as
 * AuthorizationObjectMetadata in the Impl namespace, each with a PropertyPath getter.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Authorization.Metadata
{
    public static class IAuthorizationObjectMetadata
    {
        /// <summary>
        /// Each constant's value equals its identifier; renaming the member it names needs the
        /// string changed by hand.
        /// </summary>
        public const String ModuleName = "ModuleName";
        public const String GroupName = "GroupName";
        public const String Name = "Name";
        public const String Description = "Description";
        public const String Key = "Key";

        /// <summary>
        /// The PropertyPath constructor takes the constant as a single-property path.
        /// </summary>
        public static PropertyPath ModuleNamePath { get { return new PropertyPath(IAuthorizationObjectMetadata.ModuleName); } }
        public static PropertyPath GroupNamePath { get { return new PropertyPath(IAuthorizationObjectMetadata.GroupName); } }
        public static PropertyPath NamePath { get { return new PropertyPath(IAuthorizationObjectMetadata.Name); } }
        public static PropertyPath DescriptionPath { get { return new PropertyPath(IAuthorizationObjectMetadata.Description); } }
        public static PropertyPath KeyPath { get { return new PropertyPath(IAuthorizationObjectMetadata.Key); } }
    }
}
