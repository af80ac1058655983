/*
 * Holds the Subject name and a PropertyPath built from it on each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Metadata
{
	public static class ISubjectHolderMetadata
	{

		public const string Subject = "Subject";
		public static PropertyPath SubjectPath => new PropertyPath(Subject);

	}

}
