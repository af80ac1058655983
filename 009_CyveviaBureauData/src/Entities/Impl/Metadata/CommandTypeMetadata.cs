/*
 * Names the members of the command type entity. Each scalar member has a backing-field constant, a
 * property constant and a getter that builds a new PropertyPath on every read. The one name
 * without an underscore constant, FullParameterPath, has only a property name and a path.
 */
#pragma warning disable 1591

using System.Data.Entity;
using System.Windows;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Cyvevia.Bureau.Data.Entities.Impl.Metadata;
using Cyvevia.Bureau.Data.Entities.Impl;
using log4net;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	/// <summary>
	/// Static and stateless. Renaming an entity member means editing the matching string constant
	/// by hand, because nothing here ties the constants to the entity's code.
	/// </summary>
	public static class CommandTypeMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(CommandTypeMetadata.Id); }
		}

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath
		{
			get { return new PropertyPath(CommandTypeMetadata.Name); }
		}

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(CommandTypeMetadata.ConcurrencyTracking); }
		}

		public const string _program = "_program";
		public const string Program = "Program";
		public static PropertyPath ProgramPath
		{
			get { return new PropertyPath(CommandTypeMetadata.Program); }
		}

		public const string _directive = "_directive";
		public const string Directive = "Directive";
		public static PropertyPath DirectivePath
		{
			get { return new PropertyPath(CommandTypeMetadata.Directive); }
		}

		public const string _parameter = "_parameter";
		public const string Parameter = "Parameter";
		public static PropertyPath ParameterPath
		{
			get { return new PropertyPath(CommandTypeMetadata.Parameter); }
		}

		public const string _isParameterOptional = "_isParameterOptional";
		public const string IsParameterOptional = "IsParameterOptional";
		public static PropertyPath IsParameterOptionalPath
		{
			get { return new PropertyPath(CommandTypeMetadata.IsParameterOptional); }
		}

		public const string _isSystemDefined = "_isSystemDefined";
		public const string IsSystemDefined = "IsSystemDefined";
		public static PropertyPath IsSystemDefinedPath
		{
			get { return new PropertyPath(CommandTypeMetadata.IsSystemDefined); }
		}

		public const string _parameterName = "_parameterName";
		public const string ParameterName = "ParameterName";
		public static PropertyPath ParameterNamePath
		{
			get { return new PropertyPath(CommandTypeMetadata.ParameterName); }
		}

		public const string _documentTypeFk = "_documentTypeFk";
		public const string DocumentTypeFk = "DocumentTypeFk";
		public static PropertyPath DocumentTypeFkPath
		{
			get { return new PropertyPath(CommandTypeMetadata.DocumentTypeFk); }
		}

		/// <summary>
		/// DocumentTypeName sits beside DocumentTypeFk as its own field and property. It is not a
		/// navigation-only name, since it has its own underscore constant.
		/// </summary>
		public const string _documentTypeName = "_documentTypeName";
		public const string DocumentTypeName = "DocumentTypeName";
		public static PropertyPath DocumentTypeNamePath
		{
			get { return new PropertyPath(CommandTypeMetadata.DocumentTypeName); }
		}

		/// <summary>
		/// GuidIdentifier follows the same three-part pattern as the other scalar members.
		/// </summary>
		public const string _guidIdentifier = "_guidIdentifier";
		public const string GuidIdentifier = "GuidIdentifier";
		public static PropertyPath GuidIdentifierPath
		{
			get { return new PropertyPath(CommandTypeMetadata.GuidIdentifier); }
		}

		/// <summary>
		/// Adding the usual Path suffix to FullParameterPath gives the getter name
		/// FullParameterPathPath. This name has no backing-field constant.
		/// </summary>
		public const string FullParameterPath = "FullParameterPath";
		public static PropertyPath FullParameterPathPath
		{
			get { return new PropertyPath(CommandTypeMetadata.FullParameterPath); }
		}
	}
}
