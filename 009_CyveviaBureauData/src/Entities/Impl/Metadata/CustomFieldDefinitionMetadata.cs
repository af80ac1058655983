/*
 * Lists the member names of the custom field definition entity. Scalar members come as an
 * underscore field name, a property name and a PropertyPath getter, while CustomFieldType and
 * Values have only a property name and a path. OnInit, Validate and IsValid are bare strings with
 * no field form and no path. The class itself holds no state, and each getter builds a new
 * PropertyPath when read.
 */
#pragma warning disable 1591

using System.Data.Entity;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Cyvevia.Bureau.Data.Entities.Impl.Metadata;
using Cyvevia.Bureau.Data.Entities.Impl;
using log4net;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class CustomFieldDefinitionMetadata
	{
		/// <summary>
		/// OnInit is a name string only. It has no PropertyPath getter.
		/// </summary>
		public const string OnInit = "OnInit";
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.Id); }
		}

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.Name); }
		}

		public const string _customFieldTypeFk = "_customFieldTypeFk";
		public const string CustomFieldTypeFk = "CustomFieldTypeFk";
		public static PropertyPath CustomFieldTypeFkPath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.CustomFieldTypeFk); }
		}

		/// <summary>
		/// The three ValidFor names are independent members, and each has its own field and
		/// property constants.
		/// </summary>
		public const string _validForClients = "_validForClients";
		public const string ValidForClients = "ValidForClients";
		public static PropertyPath ValidForClientsPath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.ValidForClients); }
		}

		public const string _validForAdmins = "_validForAdmins";
		public const string ValidForAdmins = "ValidForAdmins";
		public static PropertyPath ValidForAdminsPath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.ValidForAdmins); }
		}

		public const string _validForFunctionaries = "_validForFunctionaries";
		public const string ValidForFunctionaries = "ValidForFunctionaries";
		public static PropertyPath ValidForFunctionariesPath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.ValidForFunctionaries); }
		}

		public const string _description = "_description";
		public const string Description = "Description";
		public static PropertyPath DescriptionPath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.Description); }
		}

		/// <summary>
		/// ValueFk and DefaultValueFk are separate keys. Each has its own backing field, property
		/// and path.
		/// </summary>
		public const string _valueFk = "_valueFk";
		public const string ValueFk = "ValueFk";
		public static PropertyPath ValueFkPath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.ValueFk); }
		}

		public const string _defaultValueFk = "_defaultValueFk";
		public const string DefaultValueFk = "DefaultValueFk";
		public static PropertyPath DefaultValueFkPath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.DefaultValueFk); }
		}

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.ConcurrencyTracking); }
		}

		/// <summary>
		/// IsFiscalYearBond and Order are plain scalar members that follow the usual three-part
		/// pattern.
		/// </summary>
		public const string _isFiscalYearBond = "_isFiscalYearBond";
		public const string IsFiscalYearBond = "IsFiscalYearBond";
		public static PropertyPath IsFiscalYearBondPath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.IsFiscalYearBond); }
		}

		public const string _order = "_order";
		public const string Order = "Order";
		public static PropertyPath OrderPath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.Order); }
		}

		/// <summary>
		/// CustomFieldType is the related-object name for CustomFieldTypeFk. Like Values, it has no
		/// underscore field constant.
		/// </summary>
		public const string CustomFieldType = "CustomFieldType";
		public static PropertyPath CustomFieldTypePath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.CustomFieldType); }
		}

		public const string Values = "Values";
		public static PropertyPath ValuesPath
		{
			get { return new PropertyPath(CustomFieldDefinitionMetadata.Values); }
		}

		/// <summary>
		/// Validate and IsValid close the class as bare names: there is no underscore form and no
		/// PropertyPath getter for either.
		/// </summary>
		public const string Validate = "Validate";
		public const string IsValid = "IsValid";
	}
}
