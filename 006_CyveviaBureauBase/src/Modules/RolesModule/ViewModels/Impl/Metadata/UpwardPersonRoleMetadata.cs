/*
 * Names the person and official members of an upward person role in lowercase and capitalised
 * forms. A PropertyPath is built on each read, for the capitalised pair only.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
    public static class UpwardPersonRoleMetadata
    {
        /// <summary>
        /// Lowercase twins of Person and Official; as strings they differ by case, and they get no
        /// path.
        /// </summary>
        public const String person = "person";
        public const String official = "official";

        public const String Person = "Person";
        public const String Official = "Official";

        public static PropertyPath PersonPath
        {
            get
            {
                return new PropertyPath(Person);
            }
        }

        public static PropertyPath OfficialPath
        {
            get
            {
                return new PropertyPath(Official);
            }
        }
    }
}
