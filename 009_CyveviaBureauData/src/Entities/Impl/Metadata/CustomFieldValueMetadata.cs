/*
 * Names the members of the custom field value entity. Id, Value, the definition key and the
 * concurrency field each come as a field constant, a property constant and a PropertyPath getter,
 * and the related definition has only a property name and a path.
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
	public static class CustomFieldValueMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(CustomFieldValueMetadata.Id); }
		}

		public const string _value = "_value";
		public const string Value = "Value";
		public static PropertyPath ValuePath
		{
			get { return new PropertyPath(CustomFieldValueMetadata.Value); }
		}

		public const string _customFieldDefinitionFk = "_customFieldDefinitionFk";
		public const string CustomFieldDefinitionFk = "CustomFieldDefinitionFk";
		public static PropertyPath CustomFieldDefinitionFkPath
		{
			get { return new PropertyPath(CustomFieldValueMetadata.CustomFieldDefinitionFk); }
		}

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(CustomFieldValueMetadata.ConcurrencyTracking); }
		}

		/// <summary>
		/// CustomFieldDefinition is the related-object name that matches CustomFieldDefinitionFk.
		/// It has no underscore constant, and its getter builds a new PropertyPath on each call.
		/// </summary>
		public const string CustomFieldDefinition = "CustomFieldDefinition";
		public static PropertyPath CustomFieldDefinitionPath
		{
			get { return new PropertyPath(CustomFieldValueMetadata.CustomFieldDefinition); }
		}
	}
}
