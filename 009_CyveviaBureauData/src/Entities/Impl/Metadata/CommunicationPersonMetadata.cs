/*
 * Names the members of the entity that links a communication to a person and an email address.
 * Each key and the address come as field, property and PropertyPath members, and the three related
 * objects have only property names and paths.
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
	public static class CommunicationPersonMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(CommunicationPersonMetadata.Id); }
		}

		public const string _communicationFk = "_communicationFk";
		public const string CommunicationFk = "CommunicationFk";
		public static PropertyPath CommunicationFkPath
		{
			get { return new PropertyPath(CommunicationPersonMetadata.CommunicationFk); }
		}

		public const string _personFk = "_personFk";
		public const string PersonFk = "PersonFk";
		public static PropertyPath PersonFkPath
		{
			get { return new PropertyPath(CommunicationPersonMetadata.PersonFk); }
		}

		/// <summary>
		/// EmailAddressTypeFk and EmailAddress are separate members, and each has its own field
		/// constant.
		/// </summary>
		public const string _emailAddressTypeFk = "_emailAddressTypeFk";
		public const string EmailAddressTypeFk = "EmailAddressTypeFk";
		public static PropertyPath EmailAddressTypeFkPath
		{
			get { return new PropertyPath(CommunicationPersonMetadata.EmailAddressTypeFk); }
		}

		public const string _emailAddress = "_emailAddress";
		public const string EmailAddress = "EmailAddress";
		public static PropertyPath EmailAddressPath
		{
			get { return new PropertyPath(CommunicationPersonMetadata.EmailAddress); }
		}

		/// <summary>
		/// Communication, Person and EmailAddressType are the related-object names that match
		/// CommunicationFk, PersonFk and EmailAddressTypeFk. They have no underscore constants.
		/// </summary>
		public const string Communication = "Communication";
		public static PropertyPath CommunicationPath
		{
			get { return new PropertyPath(CommunicationPersonMetadata.Communication); }
		}

		public const string Person = "Person";
		public static PropertyPath PersonPath
		{
			get { return new PropertyPath(CommunicationPersonMetadata.Person); }
		}

		public const string EmailAddressType = "EmailAddressType";
		public static PropertyPath EmailAddressTypePath
		{
			get { return new PropertyPath(CommunicationPersonMetadata.EmailAddressType); }
		}
	}
}
