/*
 * Collects the member names of the communication entity: scalar fields with backing-field
 * constants, then related-object and other names that have only a property string and a
 * PropertyPath. Every PropertyPath getter creates a new instance from its const string on each
 * call. The constants hold no state and depend on no order of use.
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
	public static class CommunicationMetadata
	{
		/// <summary>
		/// OnInit is listed as a name only. It has no underscore form and no PropertyPath getter.
		/// </summary>
		public const string OnInit = "OnInit";
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(CommunicationMetadata.Id); }
		}

		public const string _communicationTypeFk = "_communicationTypeFk";
		public const string CommunicationTypeFk = "CommunicationTypeFk";
		public static PropertyPath CommunicationTypeFkPath
		{
			get { return new PropertyPath(CommunicationMetadata.CommunicationTypeFk); }
		}

		public const string _administratorFk = "_administratorFk";
		public const string AdministratorFk = "AdministratorFk";
		public static PropertyPath AdministratorFkPath
		{
			get { return new PropertyPath(CommunicationMetadata.AdministratorFk); }
		}

		/// <summary>
		/// UpdatedDate and Date, which comes later, are separate names, and each has its own field
		/// and property constants.
		/// </summary>
		public const string _updatedDate = "_updatedDate";
		public const string UpdatedDate = "UpdatedDate";
		public static PropertyPath UpdatedDatePath
		{
			get { return new PropertyPath(CommunicationMetadata.UpdatedDate); }
		}

		public const string _text = "_text";
		public const string Text = "Text";
		public static PropertyPath TextPath
		{
			get { return new PropertyPath(CommunicationMetadata.Text); }
		}

		public const string _title = "_title";
		public const string Title = "Title";
		public static PropertyPath TitlePath
		{
			get { return new PropertyPath(CommunicationMetadata.Title); }
		}

		public const string _personFk = "_personFk";
		public const string PersonFk = "PersonFk";
		public static PropertyPath PersonFkPath
		{
			get { return new PropertyPath(CommunicationMetadata.PersonFk); }
		}

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(CommunicationMetadata.ConcurrencyTracking); }
		}

		public const string _otherInfo = "_otherInfo";
		public const string OtherInfo = "OtherInfo";
		public static PropertyPath OtherInfoPath
		{
			get { return new PropertyPath(CommunicationMetadata.OtherInfo); }
		}

		public const string _date = "_date";
		public const string Date = "Date";
		public static PropertyPath DatePath
		{
			get { return new PropertyPath(CommunicationMetadata.Date); }
		}

		public const string _conflict = "_conflict";
		public const string Conflict = "Conflict";
		public static PropertyPath ConflictPath
		{
			get { return new PropertyPath(CommunicationMetadata.Conflict); }
		}

		public const string _isSent = "_isSent";
		public const string IsSent = "IsSent";
		public static PropertyPath IsSentPath
		{
			get { return new PropertyPath(CommunicationMetadata.IsSent); }
		}

		/// <summary>
		/// From this point on, the names have no underscore constant and are each paired only with
		/// a PropertyPath getter.
		/// </summary>
		public const string CommunicationType = "CommunicationType";
		public static PropertyPath CommunicationTypePath
		{
			get { return new PropertyPath(CommunicationMetadata.CommunicationType); }
		}

		public const string Person = "Person";
		public static PropertyPath PersonPath
		{
			get { return new PropertyPath(CommunicationMetadata.Person); }
		}

		public const string Administrator = "Administrator";
		public static PropertyPath AdministratorPath
		{
			get { return new PropertyPath(CommunicationMetadata.Administrator); }
		}

		/// <summary>
		/// The underscore inside Documents_Communications is part of the member name itself; it
		/// does not mark a backing field. The path uses the string exactly as written.
		/// </summary>
		public const string Documents_Communications = "Documents_Communications";
		public static PropertyPath Documents_CommunicationsPath
		{
			get { return new PropertyPath(CommunicationMetadata.Documents_Communications); }
		}

		/// <summary>
		/// CommunicationPerson names a member on this entity. It is separate from the
		/// CommunicationPersonMetadata class, which lists that entity's own members.
		/// </summary>
		public const string CommunicationPerson = "CommunicationPerson";
		public static PropertyPath CommunicationPersonPath
		{
			get { return new PropertyPath(CommunicationMetadata.CommunicationPerson); }
		}

		/// <summary>
		/// CanMoveOrCopyCommunication is one more property-only name with a path.
		/// </summary>
		public const string CanMoveOrCopyCommunication = "CanMoveOrCopyCommunication";
		public static PropertyPath CanMoveOrCopyCommunicationPath
		{
			get { return new PropertyPath(CommunicationMetadata.CanMoveOrCopyCommunication); }
		}
	}
}
