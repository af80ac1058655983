/*
 * Wraps a DotNetZip ZipFile behind the IZipFile interface so callers can open, extract, add,
 * delete and save archive entries. Password and comment changes are held in fields, and
 * BeginUpdate copies them onto the live ZipFile, reopening it under the stored name first if it
 * was closed. Each uncached add runs BeginUpdate, then the add, then CommitUpdate, which saves and
 * reopens the file. With caching on, adds only copy files into a temporary folder tree, and
 * ZipCachedEntries later adds that tree with a single save. Exception types and a factory for new,
 * optionally opened, instances follow.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DotNetZipLibraryImplUnit {
using Borland.Vcl;
using Borland.Delphi;
using System;
using System.Collections;
using IxveTix;

[TUnitName("DotNetZipLibraryImplUnit")]
public class TDotNetZipLibraryImpl : IZipFile, IDisposable
{
	/// <summary>
	/// TFileStream mode used when UnZip writes an entry to a new file; fmOpenWrite is used for the
	/// temporary file in the cached stream Zip.
	/// </summary>
	private const ushort fmCreate = 0xFFFF;
	private const ushort fmOpenWrite = 0x0001;
	/// <summary>
	/// Flag set passed to every StringReplace call in this class.
	/// </summary>
	private const Borland.Vcl.TReplaceFlags ReplaceAll = (Borland.Vcl.TReplaceFlags)1;

	/// <summary>
	/// Null before the first Open, after Close and after set_Name; BeginUpdate reopens it from
	/// FName.
	/// </summary>
	internal Ionic.Zip.ZipFile FZip;
	internal string FPassword;
	/// <summary>
	/// Set by set_Password and never cleared here, so once a password has been set ApplyChanges
	/// reapplies FPassword on every update.
	/// </summary>
	internal bool FPasswordIsUpdated;
	internal string FName;
	internal string FComment;
	internal bool FCommentIsUpdated;
	internal bool FUseCache;
	/// <summary>
	/// Temporary folder that holds cached files while UseCache is on; EmptyCache deletes it and
	/// sets this to empty.
	/// </summary>
	internal string FCacheDir;
	protected internal bool Disposed_;
/// <summary>
/// Copies pending comment and password changes onto FZip, so FZip must already be open; an empty
/// password becomes null so entries are handled without a password.
/// </summary>
private void  ApplyChanges ()
{
	if ( FCommentIsUpdated )
	{
		FZip.Comment = FComment;
	}
	if ( FPasswordIsUpdated )
	{
		// A null FPassword does not compare equal to empty, but it reaches the else branch, which
		// also assigns null.
		if ( System.String.Compare(FPassword,String.Empty) == 0 )
		{
			(FZip).Password = null;
		}
		else
		{
			(FZip).Password = FPassword;
		}
	}
}
	/// <summary>
	 /// Used to make sure FZip is created and password and comments are updated.
	 /// </summary>
private void  BeginUpdate ()
{
	if ( FZip == null )
	{
		Open(FName,false);
	}
	ApplyChanges();
}
private void  AddToCache ([System.Runtime.InteropServices.InAttribute()] string FileName, [System.Runtime.InteropServices.InAttribute()] string EntryName)
{
	string                 NewFileName;
	// Example: FCacheDir "C:\Temp\X" and EntryName "docs/a.txt" give "C:\Temp\X\docs\a.txt".
	NewFileName = Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(FCacheDir)+ MakeValidEntryName(EntryName);
	// The entry name may contain subfolders, so the target's folders are created before the copy.
	Borland.Vcl.Units.SysUtils.ForceDirectories(Borland.Vcl.Units.SysUtils.ExtractFilePath(NewFileName));
	// File.Copy without overwrite throws IOException if the target exists, so caching the same
	// entry name twice fails.
	System.IO.File.Copy(FileName,NewFileName);
}
private string  MakeValidEntryName (string EntryName)
{
	string                 /* out */ Result = default(string);
	Result = EntryName;
	// Rejects a name with a drive part such as "C:" or any "..", including harmless ones like
	// "a..b.txt", so every copy lands under the cache folder.
	if ( System.String.Compare(Borland.Vcl.Units.SysUtils.ExtractFileDrive(EntryName),Borland.Vcl.Units.SysUtils.EmptyStr) != 0 || Borland.Delphi.Units.System.Pos("..",EntryName) > 0 ) 
	{
		throw new Exception("TVclZipImpl.MakeValidEntryName: Invalid entryname: "+EntryName);
	}
	Result = Borland.Vcl.Units.SysUtils.StringReplace(EntryName,"/","\\",ReplaceAll);
	return Result;
}
private void  EmptyCache ()
{
	if ( Borland.Vcl.Units.SysUtils.DirectoryExists(FCacheDir) )
	{
		VelraLin.TFileUtils.MoveToRecycleBinOrDelete(false,FCacheDir);
	}
	FCacheDir = Borland.Vcl.Units.SysUtils.EmptyStr;
}
/// <summary>
/// Walks depth-first and adds each subfolder's files before the folder's own files, all as full
/// paths built from Dir.
/// </summary>
private void  GetFiles (string Dir, ArrayList Files)
{
	foreach (string                /* out */ SubDir in System.IO.Directory.GetDirectories(Dir))
	{
		GetFiles(SubDir,Files);
	}
	Files.AddRange(System.IO.Directory.GetFiles(Dir));
}
public TDotNetZipLibraryImpl () : base()
{
	FPasswordIsUpdated = false;
	FCommentIsUpdated = false;
}

public virtual void  Dispose ()
{
	// The Disposed_ flag makes a second Dispose call do nothing; Close also clears FPassword and
	// FName.
	if ( ! Disposed_ )
	{
		if ( FZip != null )
		{
			this.Close();
		}
		Disposed_ = true;
	}
}
/// <param name="OpenForReadOnly">Ignored.</param>
public void  Open ([System.Runtime.InteropServices.InAttribute()] string Name, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool OpenForReadOnly)
{
	if ( FZip != null )
	{
		// Close empties FPassword, so reopening an already open object applies no password below
		// unless set_Password is called again.
		this.Close();
	}
	FName = Name;
	System.IO.FileInfo                FileInfo;
	FileInfo = new System.IO.FileInfo(Name);
	// A missing or zero-length file cannot be read as an archive, so a new empty archive is
	// created under that name instead; any read failure raises EZipFileException.
	if ( System.IO.File.Exists(Name) && FileInfo.Length > 0 )
	{
		try
		{
			{
				FZip = new Ionic.Zip.ZipFile(Name);
			}
		}
		catch ( System.Exception E )
		{
			{
				throw new IxveTix.EZipFileException(E.Message,E);
			}
		}
	}
	if ( FZip == null )
	{
		FZip = new Ionic.Zip.ZipFile();
		// A new ZipFile has no file behind it, so its Name is set here; that is the path a later
		// Save writes to.
		FZip.Name = Name;
	}
	if ( System.String.Compare(FPassword,Borland.Vcl.Units.SysUtils.EmptyStr) != 0 )
	{
		(FZip).Password = FPassword;
	}
	else
	{
		(FZip).Password = null;
	}
	// A value of -1 turns off DotNetZip's parallel deflate for this archive.
	FZip.ParallelDeflateThreshold = -1;
	// A comment set before Open is kept; the archive's own comment is loaded only when none is
	// pending.
	if ( System.String.IsNullOrEmpty(FComment) )
	{
		FComment = FZip.Comment;
	}
}

public void  Close ()
{
	if ( FZip != null )
	{
		FZip.Dispose();
		FZip = null;
	}
	FPassword = String.Empty;
	FName = String.Empty;
}
/// <param name="Stream">Stream must be created by application.</param>
public void  UnZip (TStream Stream, [System.Runtime.InteropServices.InAttribute()] string Name)
{
	// Opens the archive if needed and applies the current password, because a wrong or missing
	// password only shows up as BadPasswordException during Extract.
	this.BeginUpdate();
	try
	{
		(FZip[Name]).Extract(Stream);
	}
	catch ( Ionic.Zip.BadPasswordException E )
	{
		throw new IxveTix.EZipBadPassword(E.Message);
	}
	catch ( System.Exception E )
	{
		throw new IxveTix.EZipFileException(E.Message);
	}
}
/// <param name="Stream">Stream must be created by application.</param>
public void  UnZip (TStream Stream, [System.Runtime.InteropServices.InAttribute()] int EntryIndex)
{
	this.BeginUpdate();
	// Resolves the index to a name outside any try block, so an index that is out of range raises
	// the indexer's own exception rather than EZipFileException.
	this.UnZip(Stream,(FZip[EntryIndex]).FileName);
}
public void  UnZip ([System.Runtime.InteropServices.InAttribute()] string FileName, [System.Runtime.InteropServices.InAttribute()] string EntryName)
{
	TStream                Stream;
	// The stream is freed in finally, so the file handle is released even when extraction fails; a
	// partly written file may remain.
	Stream = new TFileStream(FileName,fmCreate);
	try
	{
		UnZip(Stream,EntryName);
	}
	finally
	{
		((TStream)Stream).Free();
	}
}
public void  UnZip ([System.Runtime.InteropServices.InAttribute()] string FileName, [System.Runtime.InteropServices.InAttribute()] int EntryIndex)
{
	// No BeginUpdate is called here, so FZip must already be open.
	UnZip(FileName,FZip[EntryIndex].FileName);
}
public void  UnZip ([System.Runtime.InteropServices.InAttribute()] string ToFolder)
{
	int                    i;
	string                 FullPath;
	string                 DirPath;
	string                 BaseFullPath;
	Borland.Vcl.Units.SysUtils.ForceDirectories(ToFolder);
	// Example: ToFolder "out" and entry "docs/a.txt" give FullPath "out\docs\a.txt" and DirPath
	// "out\docs\"; an entry such as "../x.txt" resolves outside BaseFullPath and throws, while
	// entries extracted before it stay on disk.
	BaseFullPath = Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(System.IO.Path.GetFullPath(ToFolder));
	for ( i = 0; i <= FZip.Count - 1; i++)
	{
		FullPath = Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(ToFolder);
		DirPath = Borland.Vcl.Units.SysUtils.EmptyStr;
		if ( System.String.Compare(System.IO.Path.GetDirectoryName(FZip[i].FileName),Borland.Vcl.Units.SysUtils.EmptyStr) != 0 )
		{
			FullPath = FullPath + Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(System.IO.Path.GetDirectoryName(FZip[i].FileName));
			DirPath = FullPath;
		}
		FullPath = FullPath + System.IO.Path.GetFileName(FZip[i].FileName);
		if ( ! System.IO.Path.GetFullPath(FullPath).StartsWith(BaseFullPath,StringComparison.OrdinalIgnoreCase) )
		{
			throw new IxveTix.EZipFileException("TDotNetZipLibraryImpl.UnZip: Invalid entryname: "+FZip[i].FileName);
		}
		if ( System.String.Compare(DirPath,Borland.Vcl.Units.SysUtils.EmptyStr) != 0 )
		{
			Borland.Vcl.Units.SysUtils.ForceDirectories(DirPath);
		}
		// Directory entries only get their folder created above.
		if ( ! FZip[i].IsDirectory )
		{
			UnZip(FullPath,i);
		}
	}
}
public void  Zip ([System.Runtime.InteropServices.InAttribute()] string FileName)
{
	if ( FUseCache )
	{
		// Example: "C:\data\a.txt" is cached under the entry name "data\a.txt", because the path
		// root is stripped.
		AddToCache(FileName,FileName.Substring(System.IO.Path.GetPathRoot(FileName).Length));
	}
	else
	{
		BeginUpdate();
		FZip.AddFile(FileName);
		CommitUpdate();
	}
}
public void  Zip ([System.Runtime.InteropServices.InAttribute()] string FileName, [System.Runtime.InteropServices.InAttribute()] string RootDir)
{
	if ( FUseCache )
	{
		// The cached branch treats FileName as relative to RootDir; Path.Combine returns FileName
		// itself when FileName is absolute.
		AddToCache(System.IO.Path.Combine(RootDir,FileName),Borland.Vcl.Units.SysUtils.StringReplace(FileName,Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(RootDir),"",ReplaceAll));
	}
	else
	{
		BeginUpdate();
		string                 RootDirFullPath;
		string                 NewFileName;
		RootDirFullPath = Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(System.IO.Path.GetFullPath(RootDir));
		// Example: RootDir "C:\r" and FileName "C:\r\sub\a.txt" give "sub\a.txt", which is added
		// from "C:\r\sub\a.txt" into the archive folder "sub"; a relative "sub\a.txt" ends the
		// same way.
		NewFileName = Borland.Vcl.Units.SysUtils.StringReplace(FileName,Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(RootDirFullPath),"",ReplaceAll);
		FZip.AddFile(Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(System.IO.Path.GetFullPath(RootDir))+ NewFileName,System.IO.Path.GetDirectoryName(NewFileName));
		CommitUpdate();
	}
}
public void  Zip ([System.Runtime.InteropServices.InAttribute()] TStringList FileList)
{
	int                    i;
	if ( FUseCache )
	{
		for ( i = 0; i <= FileList.Count - 1; i++)
		{
			AddToCache(FileList[i],FileList[i].Substring(System.IO.Path.GetPathRoot(FileList[i]).Length));
		}
	}
	else
	{
		BeginUpdate();
		// The whole list is added before one CommitUpdate, so there is only one save.
		for ( i = 0; i <= FileList.Count - 1; i++)
		{
			FZip.AddFile(FileList[i]);
		}
		CommitUpdate();
	}
}
public void  Zip ([System.Runtime.InteropServices.InAttribute()] TStringList FileList, [System.Runtime.InteropServices.InAttribute()] string RootDir)
{
	int                    i;
	if ( FUseCache )
	{
		for ( i = 0; i <= FileList.Count - 1; i++)
		{
			AddToCache(Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(RootDir)+ FileList[i],FileList[i]);
		}
	}
	else
	{
		BeginUpdate();
		string                 RootDirFullPath;
		string                 NewFileName;
		RootDirFullPath = Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(System.IO.Path.GetFullPath(RootDir));
		for ( i = 0; i <= FileList.Count - 1; i++)
		{
			NewFileName = Borland.Vcl.Units.SysUtils.StringReplace(FileList[i],Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(RootDirFullPath),"",ReplaceAll);
			FZip.AddFile(Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(System.IO.Path.GetFullPath(RootDir))+ NewFileName,System.IO.Path.GetDirectoryName(NewFileName));
		}
		CommitUpdate();
	}
}
public void  Zip (TStream Stream, [System.Runtime.InteropServices.InAttribute()] string EntryName)
{
	if ( FUseCache )
	{
		TFileStream                FileStream;
		long                   Pos;
		string                 TempFile;
		Pos = Stream.Position;
		TempFile = VelraLin.TFileUtils.GetTempFileName(true,"");
		FileStream = new TFileStream(TempFile,fmOpenWrite);
		// The stream is copied from its start whatever its current position, and the caller's
		// position is restored afterwards.
		Stream.Position = 0;
		FileStream.CopyFrom(Stream,Stream.Size);
		Stream.Position = Pos;
		FileStream.Free();
		AddToCache(TempFile,EntryName);
		Borland.Vcl.Units.SysUtils.DeleteFile(TempFile);
	}
	else
	{
		BeginUpdate();
		FZip.AddEntry(EntryName,Stream);
		CommitUpdate();
	}
}
public void  ZipCachedEntries ()
{
	BeginUpdate();
	ArrayList              Files;
	Files = new ArrayList();
	// Reads FCacheDir before EmptyCache clears it; afterwards FUseCache is still true but
	// FCacheDir is empty.
	this.GetFiles(FCacheDir,Files);
	foreach (string                /* out */ s in Files )
	{
		// Each file is added under its folder relative to the cache, so the entry names keep their
		// directory part, as the uncached Zip calls do.
		FZip.AddFile(s,System.IO.Path.GetDirectoryName(Borland.Vcl.Units.SysUtils.StringReplace(s,Borland.Vcl.Units.SysUtils.IncludeTrailingPathDelimiter(FCacheDir),"",ReplaceAll)));
	}
	CommitUpdate();
	EmptyCache();
}
public void  Delete ([System.Runtime.InteropServices.InAttribute()] string EntryName)
{
	// RemoveEntry works only in memory; the removal reaches disk at the next CommitUpdate, and
	// Close or set_Name discard it. A name that is not found is ignored.
	BeginUpdate();
	if ( FZip[EntryName] != null )
	{
		(FZip).RemoveEntry(EntryName);
	}
}
public void  Delete ([System.Runtime.InteropServices.InAttribute()] int EntryIndex)
{
	BeginUpdate();
	// Indexes at or past Count are ignored.
	if ( EntryIndex < FZip.Count )
	{
		(FZip).RemoveEntry(FZip[EntryIndex].FileName);
	}
}
public void  CommitUpdate ()
{
	// Applying pending changes before Save makes this the step that writes a new comment, a new
	// password and any earlier deletes.
	BeginUpdate();
	FZip.Save();
	// Reopen after saving so FZip reflects the saved file; the old instance is disposed here
	// rather than through Close, so FPassword is kept and the password is applied again.
	FZip.Dispose();
	FZip = null;
	Open(FName,false);
}
public bool  EntryExists ([System.Runtime.InteropServices.InAttribute()] string EntryName)
{
	bool                   /* out */ Result = default(bool);
	// Requires an open archive; the indexer returns null for an unknown name, which gives false.
	Result = FZip[EntryName] != null;
	return Result;
}
/// <summary>
/// Checks a password by extracting the first entry into memory; returns true when the archive is
/// closed or empty, since nothing is tried.
/// </summary>
public bool  TestPassword ([System.Runtime.InteropServices.InAttribute()] string Password)
{
	bool                   /* out */ Result = default(bool);
	TMemoryStream          TempStream;
	string                 SavedPassword;
	Result = true;
	if ( FZip != null )
	{
		FZip.Password = Password;
		SavedPassword = FPassword;
		// UnZip runs ApplyChanges, which would overwrite FZip.Password from FPassword, so
		// FPassword temporarily holds the candidate.
		FPassword = Password;
		TempStream = new TMemoryStream();
		try
		{
			try
			{
				if ( FZip.Count > 0 )
				{
					UnZip(TempStream,0);
				}
			}
			catch ( IxveTix.EZipBadPassword )
			{
				{
					Result = false;
				}
			}
		}
		finally
		{
			TempStream.Free();
			FPassword = SavedPassword;
			FZip.Password = FPassword;
		}
	}
	return Result;
}
public int get_Count ()
{
	int                    /* out */ Result = default(int);
	Result = FZip.Count;
	return Result;
}
public string get_Password ()
{
	string                 /* out */ Result = default(string);
	Result = FPassword;
	return Result;
}
public void  set_Password (string Value)
{
	FPassword = Value;
	FPasswordIsUpdated = true;
}
/// <summary>
/// Judged from the first entry only; an empty archive reports false.
/// </summary>
public bool get_IsEncrypted ()
{
	bool                   /* out */ Result = default(bool);
	Result = false;
	if ( FZip.Count > 0 )
	{
		Result = FZip[0].UsesEncryption;
	}
	return Result;
}
/// <summary>
/// Reads FZip directly, so a comment set but not yet applied by BeginUpdate is not returned.
/// </summary>
public string get_Comment ()
{
	string                 /* out */ Result = default(string);
	Result = FZip.Comment;
	return Result;
}
public void  set_Comment (string Value)
{
	FComment = Value;
	FCommentIsUpdated = true;
}
public string get_Name ()
{
	string                 /* out */ Result = default(string);
	if ( FZip == null )
	{
		Result = FName;
	}
	else
	{
		Result = FZip.Name;
	}
	return Result;
}
/// <summary>
/// Drops the open archive without saving, so unsaved deletes are lost; the next BeginUpdate opens
/// the new name.
/// </summary>
public void  set_Name (string Value)
{
	if ( FZip != null )
	{
		FZip.Dispose();
		FZip = null;
	}
	FName = Value;
}
public IZipEntry get_Entry (int Index)
{
	IZipEntry              /* out */ Result = default(IZipEntry);
	// Builds a new wrapper on each call.
	Result = new TDotNetZipLibraryEntryImpl(FZip[Index]);
	return Result;
}
public void  set_UseCache (bool Value)
{
	FUseCache = Value;
	if ( FUseCache )
	{
		// Each switch to true creates a fresh folder, which then has to be created on disk or an
		// exception is thrown.
		FCacheDir = VelraLin.TFileUtils.GetTempFileName(false,"");
		if ( ! Borland.Vcl.Units.SysUtils.ForceDirectories(FCacheDir) )
		{
			throw new Exception("TDotNetZipLibraryImpl.set_UseCache: Could not create temorary directory.");
		}
	}
	else
	{
		// Turning caching off deletes the folder along with any files not yet zipped.
		EmptyCache();
	}
}
public bool get_UseCache ()
{
	bool                   /* out */ Result = default(bool);
	Result = FUseCache;
	return Result;
}

  // The IZipFile properties over the get_/set_ methods above.
  int IZipFile.Count => get_Count();
  string IZipFile.Password { get => get_Password(); set => set_Password(value); }
  bool IZipFile.IsEncrypted => get_IsEncrypted();
  string IZipFile.Comment { get => get_Comment(); set => set_Comment(value); }
  string IZipFile.Name { get => get_Name(); set => set_Name(value); }
  IZipEntry IZipFile.this[int Index] => get_Entry(Index);
  bool IZipFile.UseCache { get => get_UseCache(); set => set_UseCache(value); }
}
}
namespace IxveTix {
using System;
using Borland.Delphi;

[TUnitName("IxveTix")]
public class EZipFileException : Exception
{
	public EZipFileException ()
	{
	}
	public EZipFileException (string message) : base(message)
	{
	}
	public EZipFileException (string message, Exception innerException) : base(message, innerException)
	{
	}
}
	[TUnitName("IxveTix")]
	public class EZipBadPassword : EZipFileException
{
	public EZipBadPassword ()
	{
	}
	public EZipBadPassword (string message) : base(message)
	{
	}
	public EZipBadPassword (string message, Exception innerException) : base(message, innerException)
	{
	}
}
[TUnitName("IxveTix")]
public class TZipFileFactory
{
	public static IZipFile GetZipFile ()
	{
		IZipFile                /* out */ Result = default(IZipFile);
		Result = new DotNetZipLibraryImplUnit.TDotNetZipLibraryImpl();
		return Result;
	}
	/// <summary>
	/// A missing or empty file yields a new in-memory archive that is written only at the first
	/// CommitUpdate.
	/// </summary>
	public static IZipFile GetZipFile ([System.Runtime.InteropServices.InAttribute()] string FileName)
	{
		IZipFile                /* out */ Result = default(IZipFile);
		Result = TZipFileFactory.GetZipFile();
		Result.Open(FileName,false);
		return Result;
	}
}
}
