/*
 * Keeps the member names of the list-view entity as constants, so other code can refer to those
 * members without typing literal text. Each scalar member gets an underscore-prefixed field name,
 * a plain property name, and a static property that wraps the plain name in a WPF PropertyPath.
 * OnInit names a method and has no path. The class holds nothing beyond compile-time constants, so
 * its members can be read in any order.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    /// <summary>
    /// Being static, with only const strings and getters, means no instance is ever created and no
    /// member depends on another having been read first.
    /// </summary>
    public static class ListViewMetadata
    {
        //OnInit
        public const string OnInit = "OnInit";

        //id
        public const string _id = "_id";
        /// <summary>
        /// A const value is copied into each calling assembly when that assembly is compiled, so a
        /// change to this text reaches those callers only after they are rebuilt.
        /// </summary>
        public const string Id = "Id";
        /// <summary>
        /// Each read runs the getter and builds a new PropertyPath, so two reads return distinct
        /// objects. The path's text is "Id", a one-step path to the Id member of whatever source it
        /// is applied to.
        /// </summary>
        public static System.Windows.PropertyPath IdPath
        {
            // The getter reads the constant instead of repeating the literal, so the string and
            // the path cannot drift apart when the text is edited.
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.Id); }
        }

        //parentFk
        public const string _parentFk = "_parentFk";
        public const string ParentFk = "ParentFk";
        public static System.Windows.PropertyPath ParentFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.ParentFk); }
        }

        //name
        public const string _name = "_name";
        public const string Name = "Name";
        public static System.Windows.PropertyPath NamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.Name); }
        }

        //personFk
        public const string _personFk = "_personFk";
        public const string PersonFk = "PersonFk";
        public static System.Windows.PropertyPath PersonFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.PersonFk); }
        }

        //definition
        public const string _definition = "_definition";
        public const string Definition = "Definition";
        public static System.Windows.PropertyPath DefinitionPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.Definition); }
        }

        //type
        public const string _type = "_type";
        /// <summary>
        /// Inside this class the simple name Type now means this string constant, not the
        /// System.Type brought in by the using directive. This is why every getter spells out the
        /// full global:: name.
        /// </summary>
        public const string Type = "Type";
        public static System.Windows.PropertyPath TypePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.Type); }
        }

        //isFolder
        public const string _isFolder = "_isFolder";
        /// <summary>
        /// IsFolder and IsImmutable follow the same triple. The path strings carry no type
        /// information, so nothing here checks what kind of value those members hold.
        /// </summary>
        public const string IsFolder = "IsFolder";
        public static System.Windows.PropertyPath IsFolderPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.IsFolder); }
        }

        //subType
        public const string _subType = "_subType";
        public const string SubType = "SubType";
        public static System.Windows.PropertyPath SubTypePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.SubType); }
        }

        //isImmutable
        public const string _isImmutable = "_isImmutable";
        public const string IsImmutable = "IsImmutable";
        public static System.Windows.PropertyPath IsImmutablePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.IsImmutable); }
        }

        //children
        public const string Children = "Children";
        /// <summary>
        /// Children has no underscore constant, unlike the scalar members above. Parent, Person,
        /// LastListViewRun and AllChildren below have the same shape: a plain name and a path only.
        /// </summary>
        public static System.Windows.PropertyPath ChildrenPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.Children); }
        }

        //parent
        public const string Parent = "Parent";
        public static System.Windows.PropertyPath ParentPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.Parent); }
        }

        //person
        public const string Person = "Person";
        public static System.Windows.PropertyPath PersonPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.Person); }
        }

        //lastListViewRun
        public const string LastListViewRun = "LastListViewRun";
        public static System.Windows.PropertyPath LastListViewRunPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.LastListViewRun); }
        }

        //AllChildren
        public const string AllChildren = "AllChildren";
        /// <summary>
        /// The path is built from the plain string alone, so it resolves against whatever object a
        /// binding supplies as its source.
        /// </summary>
        public static System.Windows.PropertyPath AllChildrenPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewMetadata.AllChildren); }
        }

    }
}
