/*
 * Names the members of the custom field entity: a definition key, a value, a person key, a fiscal
 * year key and a concurrency field, each with field, property and path members. It also names
 * three related objects, Person, CustomFieldDefinition and FiscalYear, which have property names
 * and paths only.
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
	public static class CustomFieldMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(CustomFieldMetadata.Id); }
		}

		/// <summary>
		/// The string CustomFieldDefinitionFk also appears in CustomFieldValueMetadata. Both
		/// classes define it independently, so a change to one value does not carry over to the
		/// other.
		/// </summary>
		public const string _customFieldDefinitionFk = "_customFieldDefinitionFk";
		public const string CustomFieldDefinitionFk = "CustomFieldDefinitionFk";
		public static PropertyPath CustomFieldDefinitionFkPath
		{
			get { return new PropertyPath(CustomFieldMetadata.CustomFieldDefinitionFk); }
		}

		public const string _value = "_value";
		public const string Value = "Value";
		public static PropertyPath ValuePath
		{
			get { return new PropertyPath(CustomFieldMetadata.Value); }
		}

		public const string _personFk = "_personFk";
		public const string PersonFk = "PersonFk";
		public static PropertyPath PersonFkPath
		{
			get { return new PropertyPath(CustomFieldMetadata.PersonFk); }
		}

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(CustomFieldMetadata.ConcurrencyTracking); }
		}

		/// <summary>
		/// FiscalYearFk pairs with the FiscalYear navigation name further down.
		/// </summary>
		public const string _fiscalYearFk = "_fiscalYearFk";
		public const string FiscalYearFk = "FiscalYearFk";
		public static PropertyPath FiscalYearFkPath
		{
			get { return new PropertyPath(CustomFieldMetadata.FiscalYearFk); }
		}

		public const string Person = "Person";
		public static PropertyPath PersonPath
		{
			get { return new PropertyPath(CustomFieldMetadata.Person); }
		}

		public const string CustomFieldDefinition = "CustomFieldDefinition";
		public static PropertyPath CustomFieldDefinitionPath
		{
			get { return new PropertyPath(CustomFieldMetadata.CustomFieldDefinition); }
		}

		/// <summary>
		/// FiscalYear, like Person and CustomFieldDefinition above it, has no backing-field
		/// constant.
		/// </summary>
		public const string FiscalYear = "FiscalYear";
		public static PropertyPath FiscalYearPath
		{
			get { return new PropertyPath(CustomFieldMetadata.FiscalYear); }
		}
	}
}
