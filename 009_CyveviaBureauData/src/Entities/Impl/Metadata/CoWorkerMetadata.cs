/*
 * Names the members of the co-worker entity as constants: two foreign keys, a concurrency field
 * and two related-object properties. Most names come as a backing-field string, a property string
 * and a getter that builds a fresh WPF PropertyPath on each call.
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
	public static class CoWorkerMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(CoWorkerMetadata.Id); }
		}

		public const string _administratorFk = "_administratorFk";
		public const string AdministratorFk = "AdministratorFk";
		public static PropertyPath AdministratorFkPath
		{
			get { return new PropertyPath(CoWorkerMetadata.AdministratorFk); }
		}

		public const string _operationBaseFk = "_operationBaseFk";
		public const string OperationBaseFk = "OperationBaseFk";
		public static PropertyPath OperationBaseFkPath
		{
			get { return new PropertyPath(CoWorkerMetadata.OperationBaseFk); }
		}

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(CoWorkerMetadata.ConcurrencyTracking); }
		}

		/// <summary>
		/// Administrator and OperationBase have only property names and paths, with no underscore
		/// field constant. This sets them apart from their Fk counterparts, AdministratorFk and
		/// OperationBaseFk.
		/// </summary>
		public const string Administrator = "Administrator";
		public static PropertyPath AdministratorPath
		{
			get { return new PropertyPath(CoWorkerMetadata.Administrator); }
		}

		public const string OperationBase = "OperationBase";
		public static PropertyPath OperationBasePath
		{
			get { return new PropertyPath(CoWorkerMetadata.OperationBase); }
		}
	}
}
