/*
 * Gives the names Name, Type and Value as constants, and as WPF PropertyPath properties built from
 * them, for binding to an item's members.
 */
using Cyvevia.Bureau.Integration;
using System;
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
    public static class CfListMetadata
    {
        public const string Name = "Name";
        public const string Type = "Type";
        public const string Value = "Value";

        /// <summary>
        /// Each read builds a new one-step PropertyPath from the matching constant.
        /// </summary>
        public static PropertyPath NamePath
        {
            get { return new PropertyPath(Name); }
        }

        public static PropertyPath TypePath
        {
            get { return new PropertyPath(Type); }
        }

        public static PropertyPath ValuePath
        {
            get { return new PropertyPath(Value); }
        }
    }
}
