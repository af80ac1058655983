using System.Runtime.InteropServices;

namespace IxveTix
{
    /// <summary>One entry of an IZipFile: its name (with the folder path inside the archive).</summary>
    [Borland.Delphi.TUnitName("IxveTix")]
    public interface IZipEntry
    {
        string Name { get; }
    }
}
