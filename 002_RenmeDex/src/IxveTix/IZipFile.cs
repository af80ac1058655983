/*
 * Declares an interface, tagged with a fixed GUID, for an archive object. It can be opened by file
 * name, optionally read-only, and closed. It extracts entries to streams, files or a folder, adds
 * files, string lists or streams, deletes entries, and exposes entry count, indexed entries,
 * password, comment, name and a cache switch.
 */
using System;
using System.Runtime.InteropServices;
using IxveTix;
namespace IxveTix
{
  /// <summary>
  /// The fixed GUID identifies this interface in COM interop, so changing it breaks callers bound
  /// to the old identifier.
  /// </summary>
  [Guid("ED10CBC9-3F72-469B-A75C-F629A3642F28")]
  [Borland.Delphi.TUnitName("IxveTix")]
  public interface IZipFile
  {
    /// <summary>
    /// DefaultParameterValue records false as the default for OpenForReadOnly, for callers that
    /// honour that attribute.
    /// </summary>
    void Open([In] string FileName, [DefaultParameterValue(false)] bool OpenForReadOnly);
    void Close();
    /// <summary>
    /// The UnZip and Delete overloads come in pairs that pick the entry either by its name or by
    /// its integer index.
    /// </summary>
    void UnZip(Borland.Vcl.TStream Stream, [In] string EntryName);
    void UnZip(Borland.Vcl.TStream Stream, [In] int EntryIndex);
    void UnZip([In] string FileName, [In] string EntryName);
    void UnZip([In] string FileName, [In] int EntryIndex);
    void UnZip([In] string ToFolder);
    void Zip([In] string FileName);
    void Zip([In] string FileName, [In] string RootDir);
    void Zip([In] Borland.Vcl.TStringList FileList);
    void Zip([In] Borland.Vcl.TStringList FileList, [In] string RootDir);
    void Zip(Borland.Vcl.TStream Stream, [In] string EntryName);
    void ZipCachedEntries();
    void Delete([In] string EntryName);
    void Delete([In] int EntryIndex);
    void CommitUpdate();
    bool EntryExists([In] string EntryName);
    bool TestPassword([In] string Password);
    int Count { get; }
    string Password { get; set; }
    bool IsEncrypted { get; }
    string Comment { get; set; }
    string Name { get; set; }
    IZipEntry this[int Index] { get; }
    bool UseCache { get; set; }
  }
}
