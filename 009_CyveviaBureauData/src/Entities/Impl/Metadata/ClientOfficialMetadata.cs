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
	/// Static holder of names only: it has no instances, no mutable state, and it does not check
	/// that any named member actually exists on an entity.
	/// </summary>
	public static class ClientOfficialMetadata
	{
		/// <summary>
		/// The underscore constant names the backing field, and the plain constant names the
		/// property. Because both are const, C# copies their values into any calling assembly at
		/// compile time, so a renamed value takes effect there only after that assembly is rebuilt.
		/// </summary>
		public const string _id = "_id";
		public const string Id = "Id";
		/// <summary>
		/// Each read builds a new PropertyPath from the Id string instead of reusing a cached one.
		/// The string is not checked here, so a misspelt name is caught only where the path is
		/// resolved.
		/// </summary>
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.Id); }
		}

		public const string _officialParentFk = "_officialParentFk";
		public const string OfficialParentFk = "OfficialParentFk";
		public static PropertyPath OfficialParentFkPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.OfficialParentFk); }
		}

		public const string _officialFk = "_officialFk";
		public const string OfficialFk = "OfficialFk";
		public static PropertyPath OfficialFkPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.OfficialFk); }
		}

		public const string _officialTypeFk = "_officialTypeFk";
		public const string OfficialTypeFk = "OfficialTypeFk";
		public static PropertyPath OfficialTypeFkPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.OfficialTypeFk); }
		}

		public const string _fromDate = "_fromDate";
		public const string FromDate = "FromDate";
		public static PropertyPath FromDatePath
		{
			get { return new PropertyPath(ClientOfficialMetadata.FromDate); }
		}

		public const string _toDate = "_toDate";
		public const string ToDate = "ToDate";
		public static PropertyPath ToDatePath
		{
			get { return new PropertyPath(ClientOfficialMetadata.ToDate); }
		}

		public const string _numberOfAStocks = "_numberOfAStocks";
		public const string NumberOfAStocks = "NumberOfAStocks";
		public static PropertyPath NumberOfAStocksPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.NumberOfAStocks); }
		}

		public const string _numberOfBStocks = "_numberOfBStocks";
		public const string NumberOfBStocks = "NumberOfBStocks";
		public static PropertyPath NumberOfBStocksPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.NumberOfBStocks); }
		}

		public const string _votes = "_votes";
		public const string Votes = "Votes";
		public static PropertyPath VotesPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.Votes); }
		}

		public const string _isSelected = "_isSelected";
		public const string IsSelected = "IsSelected";
		public static PropertyPath IsSelectedPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.IsSelected); }
		}

		public const string _customText = "_customText";
		public const string CustomText = "CustomText";
		public static PropertyPath CustomTextPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.CustomText); }
		}

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.ConcurrencyTracking); }
		}

		/// <summary>
		/// From OfficialType onward there is no underscore constant. These three names cover only a
		/// property and its PropertyPath.
		/// </summary>
		public const string OfficialType = "OfficialType";
		public static PropertyPath OfficialTypePath
		{
			get { return new PropertyPath(ClientOfficialMetadata.OfficialType); }
		}

		public const string Official = "Official";
		public static PropertyPath OfficialPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.Official); }
		}

		public const string OfficialParent = "OfficialParent";
		public static PropertyPath OfficialParentPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.OfficialParent); }
		}

		/// <summary>
		/// OfficialElectionStatusId has no backing-field constant, unlike the Fk names above, which
		/// are each paired with an underscore field name.
		/// </summary>
		public const string OfficialElectionStatusId = "OfficialElectionStatusId";
		public static PropertyPath OfficialElectionStatusIdPath
		{
			get { return new PropertyPath(ClientOfficialMetadata.OfficialElectionStatusId); }
		}
	}
}
