using System.IO;
using System.Runtime.InteropServices;

using ICSharpCode.SharpZipLib.Zip;

namespace Cyvevia.Utils.Licence.MithrandirCertificateReader
{
	/// <summary>
	/// Hands a stream to ZipFile.Add as the data of a new entry.
	/// </summary>
	[ComVisible(false)]
	public class StreamWrapper : IStaticDataSource
	{
		private readonly Stream stream;

		public StreamWrapper(Stream stream)
		{
			this.stream = stream;
		}

		public Stream GetSource()
		{
			return stream;
		}
	}
}
