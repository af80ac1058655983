/*
 * Wraps a SharpZipLib ZipFile behind the IZipFile interface, opening an existing archive or
 * creating an empty one at a path. A password or comment set through the properties is only stored
 * and flagged, and BeginUpdate pushes it into the live ZipFile. Each write runs BeginUpdate,
 * stages the change and then CommitUpdate, which commits, closes and reopens the archive from
 * disk. In cache mode, Zip calls copy files into a temporary folder under their entry names, and
 * ZipCachedEntries adds the whole folder in one update before deleting it. TStreamHelper hands
 * SharpZipLib its data, either from a given stream or from a file it opens.
 */
using System;
using System.Collections.Generic;

using System.IO;

using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Zip;

using Borland.Vcl;
using static Borland.Vcl.Units.SysUtils;
using static Borland.Vcl.Units.Classes;

using VelraLin;
using IxveTix;

namespace NetZipImplUnit {
using vcl_TStream = Borland.Vcl.TStream;

public class TNetZipImpl : IZipFile, IDisposable {
  internal const TReplaceFlags rfReplaceAll = (TReplaceFlags)1;

  #region internal member variable declarations
  internal ZipFile FZip;
  internal string FPassword;
  internal bool FPasswordIsUpdated;
  internal string FName;
  internal string FComment;
  internal bool FCommentIsUpdated;
  internal bool FUseCache;
  internal string FCacheDir;
  #endregion
  
  protected internal bool Disposed_;
  #region internal member function declarations
  /// <summary>
  /// The flags are never reset, so the stored values are applied again on every BeginUpdate,
  /// including after each reopen creates a new ZipFile.
  /// </summary>
  internal void ApplyChanges() {
    if (FCommentIsUpdated) FZip.SetComment(FComment);
    if (FPasswordIsUpdated) FZip.Password = FPassword;
  }

  /// <summary>
  /// This opens FName lazily when no archive is open, for example after set_Name. It starts an
  /// update only if none is running, so nested calls (CommitUpdate, Delete by index) are harmless.
  /// </summary>
  internal void BeginUpdate() {
    if (FZip == null) Open(FName, false);
    if (!FZip.IsUpdating) FZip.BeginUpdate();
    ApplyChanges();
  }

  /// <summary>
  /// Example: cache folder C:\T\c with entry docs/a.txt copies the file to C:\T\c\docs\a.txt.
  /// File.Copy without overwrite throws if the same entry name is cached twice.
  /// </summary>
  internal void AddToCache([In] string FileName, [In] string EntryName) {
    string CacheFileName = IncludeTrailingPathDelimiter(FCacheDir) + MakeValidEntryName(EntryName);
    ForceDirectories(ExtractFilePath(CacheFileName));
    File.Copy(FileName, CacheFileName);
  }

  /// <summary>
  /// Names with a drive part or any "..", even inside a name such as a..b, are rejected. Forward
  /// slashes then become backslashes so the name maps to subfolders.
  /// </summary>
  internal string MakeValidEntryName(string EntryName) {
    string Result = EntryName;
    if (!string.IsNullOrEmpty(ExtractFileDrive(EntryName)) || (EntryName != null && EntryName.Contains("..")))
      throw new Exception("TVclZipImpl.MakeValidEntryName: Invalid entryname: " + EntryName);
    Result = StringReplace(EntryName, "/", "\\", rfReplaceAll);
    return Result;
  }

  internal void EmptyCache() {
    if (DirectoryExists(FCacheDir)) TFileUtils.MoveToRecycleBinOrDelete(false, FCacheDir);
    FCacheDir = EmptyStr;
  }

  /// <summary>
  /// This recurses depth-first, so files of subfolders are added before the folder's own. Each path
  /// is Dir-prefixed, because Directory.GetFiles returns combined paths.
  /// </summary>
  internal void GetFiles(string Dir, System.Collections.ArrayList Files) {
    foreach (string SubDir in Directory.GetDirectories(Dir))
      GetFiles(SubDir, Files);
    Files.AddRange(Directory.GetFiles(Dir));
  }
  #endregion
  
  public TNetZipImpl(){ //ctor
    FPasswordIsUpdated = false;
    FCommentIsUpdated = false;
  }
  
  
  public virtual void Dispose() {
    if (!Disposed_) {
      if (FZip != null) FZip.Close();
      Disposed_ = true;
    }
  }
  
  
  /// <summary>
  /// If an archive is already open, Close runs first and clears FPassword, so the check further
  /// down finds no password to apply.
  /// </summary>
  public void Open([In] string Name, [DefaultParameterValue(false)] bool OpenForReadOnly) {
    FileInfo MyFileInfo;
    
    if (FZip != null) Close();
    FName = Name;
    MyFileInfo = new FileInfo(Name);
    // A missing or zero-length file falls through to creating a fresh archive at the same path;
    // an existing one SharpZipLib cannot read raises its error.
    if (File.Exists(Name) && MyFileInfo.Length > 0) {
      try {
        FZip = new ZipFile(Name);
      }
      catch (Exception) {
        FZip = null;
        throw;
      }
    }
    if (FZip == null) {
      // fmCreate creates the file, or truncates it if it exists.
      var FStream = new TFileStream(Name, fmCreate);
      FZip = new ZipFile(FStream);
    }
    if (!string.IsNullOrEmpty(FPassword)) FZip.Password = FPassword;
    // A comment set before opening is kept; otherwise the archive's own comment is loaded.
    if (string.IsNullOrEmpty(FComment)) FComment = FZip.ZipFileComment;
  }
  

  /// <summary>
  /// Only the archive, password and name are reset; the comment and both update flags survive.
  /// </summary>
  public void Close() {
    if (FZip != null) {
      FZip.Close();
      FZip = null;
    }
    FPassword = string.Empty;
    FName = string.Empty;
  }
  
  
  public void UnZip(vcl_TStream Stream, [In] string Name) {
    int Count;
    Stream InStream;
    var Buffer = new byte[4096];
    
    BeginUpdate();
    try {
      InStream = FZip.GetInputStream(new ZipEntry(Name));
    }
    catch (ZipException E) {
      // Only this exact message becomes EZipBadPassword, which is the case TestPassword treats as
      // a wrong password.
      if (E.Message == "Invalid password")
        throw new EZipBadPassword(E.Message);
      else
        throw new EZipFileException(E.Message);
    }
    // The loop stops when Read returns 0; that last Write copies nothing.
    do {
      Count = InStream.Read(Buffer, 0, Buffer.Length);
      Stream.Write(Buffer, Count);
    } 
    while (Count != 0);
  }

  public void UnZip(vcl_TStream Stream, [In] int EntryIndex) { UnZip(Stream, FZip[EntryIndex].Name); }
  
  /// <summary>
  /// fmCreate overwrites an existing target, and a failed extraction leaves a partial file.
  /// </summary>
  public void UnZip([In] string FileName, [In] string EntryName) {
    var ToFile = new TFileStream(FileName, fmCreate);
    try {
      UnZip(ToFile, EntryName);
    }
    finally {
      ToFile.Free();
    }
  }
  
  
  public void UnZip([In] string FileName, [In] int EntryIndex) { UnZip(FileName, FZip[EntryIndex].Name); }
  
  /// <summary>
  /// Example: folder C:\out with entry ../x.txt builds C:\out\..\x.txt, whose full path C:\x.txt
  /// does not start with C:\out\, so it throws. Entries handled earlier stay extracted. Directory
  /// entries only get their folder.
  /// </summary>
  public void UnZip([In] string ToFolder) {
    int I;
    
    ForceDirectories(ToFolder);
    string BaseFolder = IncludeTrailingPathDelimiter(Path.GetFullPath(ToFolder));
    for (I = 0; I <= Convert.ToInt32(FZip.Count) - 1; I++) {
      string ToPath;
      string EntryDir = Path.GetDirectoryName(FZip[I].Name);
      
      ToPath = IncludeTrailingPathDelimiter(ToFolder);
      if (!string.IsNullOrEmpty(EntryDir))
        ToPath += IncludeTrailingPathDelimiter(EntryDir);
      string ToFile = ToPath + Path.GetFileName(FZip[I].Name);
      if (!Path.GetFullPath(ToFile).StartsWith(BaseFolder, StringComparison.OrdinalIgnoreCase))
        throw new EZipFileException("TNetZipImpl.UnZip: Invalid entryname: " + FZip[I].Name);
      if (!string.IsNullOrEmpty(EntryDir))
        ForceDirectories(ToPath);
      if (!FZip[I].IsDirectory) UnZip(ToFile, I);
    }
  }

  public void Zip([In] string FileName) {
    // ZipNameTransform drops the drive and root, so C:\data\a.txt becomes data/a.txt. Without the
    // cache, every call commits and reopens the archive.
    if (FUseCache) AddToCache(FileName, new ZipNameTransform().TransformFile(FileName)); else {
      BeginUpdate();
      FZip.Add(FileName);
      CommitUpdate();
    }
  }
  
  public void Zip([In] string FileName, [In] string RootDir) {
    // Example: RootDir C:\src with FileName C:\src\a\b.txt gives entry a\b.txt. Path.Combine
    // returns a rooted second argument unchanged, so the data is read from C:\src\a\b.txt. The
    // prefix match is case-sensitive.
    if (FUseCache) AddToCache(Path.Combine(RootDir, FileName), StringReplace(FileName, IncludeTrailingPathDelimiter(RootDir), "", rfReplaceAll)); else {
      BeginUpdate();
      FZip.Add(new TStreamHelper(Path.Combine(RootDir, FileName)), StringReplace(FileName, IncludeTrailingPathDelimiter(RootDir), "", rfReplaceAll));
      CommitUpdate();
    }
  }
  
  public void Zip([In] TStringList FileList) {
    int I;
    
    if (FUseCache) {
      for (I = 0; I <= FileList.Count - 1; I++)
        AddToCache(FileList[I], new ZipNameTransform().TransformFile(FileList[I]));
    }
    else {
      BeginUpdate();
      for (I = 0; I <= FileList.Count - 1; I++)
        FZip.Add(FileList[I]);
      CommitUpdate();
    }
  }
  
  /// <summary>
  /// This overload writes directly even when FUseCache is set.
  /// </summary>
  public void Zip([In] TStringList FileList, [In] string RootDir) {
    int I;
    
    BeginUpdate();
    for (I = 0; I <= FileList.Count - 1; I++)
      FZip.Add(new TStreamHelper(Path.Combine(RootDir, FileList[I])), StringReplace(FileList[I], IncludeTrailingPathDelimiter(RootDir), "", rfReplaceAll));
    CommitUpdate();
  }

  public void Zip(vcl_TStream Stream, [In] string EntryName) {
    long wd;
    vcl_TStream SrcBuf;
    TStreamHelper HelperStream;
    
    if (FUseCache) {
      // The whole stream is copied from the start, and the caller's position is restored
      // afterwards.
      wd = Stream.Position;
      string SrcFileName = TFileUtils.GetTempFileName(true, "");
      SrcBuf = new TFileStream(SrcFileName, fmOpenWrite);
      Stream.Position = 0;
      SrcBuf.CopyFrom(Stream, Stream.Size);
      Stream.Position = wd;
      SrcBuf.Free();
      AddToCache(SrcFileName, EntryName);
      DeleteFile(SrcFileName);
    }
    else {
      BeginUpdate();
      // The helper passes the caller's stream through, so it must stay readable until CommitUpdate
      // has read it.
      HelperStream = new TStreamHelper(Stream);
      FZip.Add(HelperStream, EntryName);
      CommitUpdate();
      object HelperObject = HelperStream;
      FreeAndNil(ref HelperObject);
      HelperStream = HelperObject as TStreamHelper;
    }
  }
  
  
  public void ZipCachedEntries() {
    System.Collections.ArrayList FileList;
    
    BeginUpdate();
    FileList = new System.Collections.ArrayList();
    GetFiles(FCacheDir, FileList);
    foreach (string S in FileList) {
      // The cache prefix is stripped to rebuild the entry name that AddToCache stored, e.g.
      // C:\T\c\docs\a.txt gives docs\a.txt.
      FZip.Add(new TStreamHelper(Path.Combine(FCacheDir, S)), StringReplace(S, IncludeTrailingPathDelimiter(FCacheDir), "", rfReplaceAll));
    }
    CommitUpdate();
    EmptyCache();
  }
  
  /// <summary>
  /// The deletion is only staged here and is applied by a later CommitUpdate.
  /// </summary>
  public void Delete([In] string EntryName) {
    BeginUpdate();
    FZip.Delete(FZip.GetEntry(EntryName));
  }
  
  public void Delete([In] int EntryIndex) {
    BeginUpdate();
    Delete(FZip[EntryIndex].Name);
  }
  
  public void CommitUpdate() {
    // Ensures an update is open, so committing without prior changes is still valid.
    BeginUpdate();
    FZip.CommitUpdate();
    // Reopens after the commit so later reads see the rewritten archive; the old instance is
    // closed here rather than through Close, so FPassword is kept and applied again.
    FZip.Close();
    FZip = null;
    Open(FName, false);
  }
  
  /// <summary>
  /// The lookup ignores case.
  /// </summary>
  public bool EntryExists([In] string EntryName) { return FZip.FindEntry(EntryName, true) != -1; }
  
  /// <summary>
  /// This tries to extract the first entry into memory. Only a bad-password error gives false;
  /// other errors propagate, and an empty or unopened archive gives true. FPassword is switched as
  /// well, because UnZip's BeginUpdate would otherwise reapply the flagged stored password over the
  /// candidate. The finally restores both.
  /// </summary>
  public bool TestPassword([In] string Password) {
    TMemoryStream MemStream;
    bool Result = true;
    string SavedPassword = FPassword;
    if (FZip != null) {
      FPassword = Password;
      FZip.Password = Password;
      MemStream = new TMemoryStream();
      try {
        try {
          if (FZip.Count > 0) UnZip(MemStream, 0);
        }
        catch (EZipBadPassword) {
          Result = false;
        }
      }
      finally {
        MemStream.Free();
        FPassword = SavedPassword;
        FZip.Password = FPassword;
      }
    }
    return Result;
  }

  public int get_Count() { return Convert.ToInt32(FZip.Count); }
  
  public string get_Password() { return FPassword; }
  /// <summary>
  /// The value is only stored; the next BeginUpdate applies it.
  /// </summary>
  public void set_Password(string Value) {
    FPassword = Value;
    FPasswordIsUpdated = true;
  }
  
  /// <summary>
  /// Encryption is judged from the first entry alone; an empty archive reports false.
  /// </summary>
  public bool get_IsEncrypted() {
    bool Result = false;
    if (FZip.Count > 0) Result = FZip[0].IsCrypted;
    return Result;
  }
  
  /// <summary>
  /// This returns the archive's comment, not a pending one, until a commit has reopened the
  /// archive.
  /// </summary>
  public string get_Comment() { return FZip.ZipFileComment; }
  public void set_Comment(string Value) {
    FComment = Value;
    FCommentIsUpdated = true;
  }

  public string get_Name() {
    string Result;
    if (FZip == null) Result = FName; else Result = FZip.Name;
    return Result;
  }
  /// <summary>
  /// The password is kept; the next operation opens the new name through BeginUpdate.
  /// </summary>
  public void set_Name(string Value) {
    if (FZip != null) {
      FZip.Close();
      FZip = null;
    }
    FName = Value;
  }

  public IZipEntry get_Entry(int Index) {
    IZipEntry Result = new TNetZipEntryImpl(FZip[Index]);
    return Result;
  }

  /// <summary>
  /// Each true assignment makes a new temporary folder. Setting false deletes the cache without
  /// zipping its files.
  /// </summary>
  public void set_UseCache(bool Value) {
    FUseCache = Value;
    if (FUseCache) {
      FCacheDir = TFileUtils.GetTempFileName(false, "");
      if (!ForceDirectories(FCacheDir))
        throw new Exception("TNetZipImpl.set_UseCache: Could not create temorary directory.");
    }
    else EmptyCache();
  }
  
  public bool get_UseCache() { return FUseCache; }

  // The IZipFile properties over the get_/set_ methods above.
  int IZipFile.Count => get_Count();
  string IZipFile.Password { get => get_Password(); set => set_Password(value); }
  bool IZipFile.IsEncrypted => get_IsEncrypted();
  string IZipFile.Comment { get => get_Comment(); set => set_Comment(value); }
  string IZipFile.Name { get => get_Name(); set => set_Name(value); }
  IZipEntry IZipFile.this[int Index] => get_Entry(Index);
  bool IZipFile.UseCache { get => get_UseCache(); set => set_UseCache(value); }
}

/// <summary>
/// Supplies entry data when SharpZipLib commits. The file form opens a new read stream, denying
/// other writers, on each GetSource call; the stream form returns the same stream each time.
/// </summary>
internal class TStreamHelper : IStaticDataSource {
  internal string FFileName;
  internal Stream FStream;
  internal bool FHasStream;

  public TStreamHelper([In] string FileName) {
    FHasStream = false;
    FFileName = FileName;
  }

  public TStreamHelper([In] Stream Stream) {
    FStream = Stream;
    FHasStream = true;
  }

  public Stream GetSource() {
    Stream Result;
    if (FHasStream) Result = FStream;
    else Result = new TFileStream(FFileName, fmOpenRead | fmShareDenyWrite);
    return Result;
  }
}

} //NetZipImplUnit
