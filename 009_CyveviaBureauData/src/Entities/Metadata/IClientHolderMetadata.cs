/*
 * Holds the Client name and a PropertyPath built from it on each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Metadata
{
	public static class IClientHolderMetadata
	{

		public const string Client = "Client";
		public static PropertyPath ClientPath => new PropertyPath(Client);

	}

}
