/*
 * Names three members as strings each with a PropertyPath getter, plus UpdateVersionInDb as a bare
 * string; every getter builds a new path per read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Metadata {
	public static class IVersionTrackerMetadata {
		public const string IsMatching = "IsMatching";
		public static PropertyPath IsMatchingPath {
			get { return new PropertyPath(IsMatching); }
		}

		public const string CurrentModelVersionInDb = "CurrentModelVersionInDb";
		public static PropertyPath CurrentModelVersionInDbPath {
			get { return new PropertyPath(CurrentModelVersionInDb); }
		}
		
		public const string CurrentModelVersionInCode = "CurrentModelVersionInCode";
		public static PropertyPath CurrentModelVersionInCodePath {
			get { return new PropertyPath(CurrentModelVersionInCode); }
		}

		/// <summary>
		/// Only this name lacks a path, so it serves where text alone is needed.
		/// </summary>
		public const string UpdateVersionInDb = "UpdateVersionInDb";
	}
}
