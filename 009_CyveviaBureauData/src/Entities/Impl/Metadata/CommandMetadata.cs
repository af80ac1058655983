/*
 * Gathers the member names of the command entity as const strings, together with PropertyPath
 * getters built from the property names. Field names carry an underscore, while related-object
 * names have only the plain form and a path.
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
	public static class CommandMetadata
	{
		/// <summary>
		/// OnInit is a bare name with no underscore twin and no PropertyPath getter.
		/// </summary>
		public const string OnInit = "OnInit";
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(CommandMetadata.Id); }
		}

		public const string _commandString = "_commandString";
		public const string CommandString = "CommandString";
		public static PropertyPath CommandStringPath
		{
			get { return new PropertyPath(CommandMetadata.CommandString); }
		}

		public const string _commandTypeFk = "_commandTypeFk";
		public const string CommandTypeFk = "CommandTypeFk";
		public static PropertyPath CommandTypeFkPath
		{
			get { return new PropertyPath(CommandMetadata.CommandTypeFk); }
		}

		public const string _parametersString = "_parametersString";
		public const string ParametersString = "ParametersString";
		public static PropertyPath ParametersStringPath
		{
			get { return new PropertyPath(CommandMetadata.ParametersString); }
		}

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(CommandMetadata.ConcurrencyTracking); }
		}

		public const string CommandType = "CommandType";
		public static PropertyPath CommandTypePath
		{
			get { return new PropertyPath(CommandMetadata.CommandType); }
		}

		public const string CheckPointTypes = "CheckPointTypes";
		public static PropertyPath CheckPointTypesPath
		{
			get { return new PropertyPath(CommandMetadata.CheckPointTypes); }
		}

		/// <summary>
		/// The constant is called OperationTypes, but its value is "ClientOperationTypes". Both the
		/// string and OperationTypesPath therefore resolve the member named ClientOperationTypes.
		/// </summary>
		public const string OperationTypes = "ClientOperationTypes";
		public static PropertyPath OperationTypesPath
		{
			get { return new PropertyPath(CommandMetadata.OperationTypes); }
		}
	}
}
