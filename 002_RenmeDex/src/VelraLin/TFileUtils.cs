/*
 * Static file-system helpers for a Windows program: temporary file and folder creation, file-name
 * validation, path normalisation, deletion or recycling, directory listing and drive probes. The
 * temp-path routines share state. An optional override path and a per-session subfolder feed
 * GetTempPath, and a flag makes its directory check run once until the override or session setting
 * changes. Every GetTempFileName overload builds on GetTempPath, and the third one also reserves
 * names through the Windows API. Deletion goes either through the shell or through the recursive
 * DoRemoveDirectory. Listing goes through Collect and CollectRecursive, which share one record
 * that holds the sorted result list and both mask lists.
 */
namespace VelraLin
{
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using SelvaNix;
    using CyveviaSystemStrings.Units;
    using WelveLio;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using DelphiSystem = Borland.Delphi.Units.System;

    [TUnitName("VelraLin")]
    public partial class TFileUtils
    {
        /// <summary>
        /// The nine characters that IsValidFileName rejects and MakeFileNameValid strips.
        /// </summary>
        internal const string InvalidCharactersInFileNames = "\\/:*?\"<>|";
        /// <summary>
        /// Backing field of UseSessionSubPath; while true, GetTempPath appends FSessionSubPath
        /// unless told not to.
        /// </summary>
        internal static bool FUseSessionSubPath;
        /// <summary>
        /// Folder name generated by SetUseSessionSubPath; it keeps its last value after the setting
        /// is turned off.
        /// </summary>
        internal static string FSessionSubPath;
        /// <summary>
        /// Backing field of OverrideTempPath; when empty, the system temp folder is the base.
        /// </summary>
        internal static string FOverrideTempPath;
        /// <summary>
        /// Set once GetTempPath has tried to create the configured folder, so later calls skip
        /// ForceDirectories on the base; reset by the OverrideTempPath setter and by enabling the
        /// session path.
        /// </summary>
        internal static bool FTempPathValidated;

        /// <summary>
        /// Deletes one file or folder, or hands the path to the shell when it must go to the
        /// recycle bin or when it holds several null-separated paths. AAnsweredYes reports whether
        /// the shell operation was left uncancelled; on the direct path it is always true. A path
        /// that FindFirst cannot find counts as success.
        /// </summary>
        internal static bool _MoveToRecycleBinOrDelete(ai Self, bool AMove, [In] string APath, out bool AAnsweredYes, bool AShowQuestion)
        {
            string path;
            bool flag;
            _SHFILEOPSTRUCT lpFileOp = new _SHFILEOPSTRUCT();
            TSearchRec searchRec = new TSearchRec();
            // Embedded null characters mean a list of paths, which only SHFileOperation can
            // process in one call.
            if (AMove || HasNullCharInPath(APath))
            {
                // pFrom must end with two nulls, and a trailing delimiter before a null is
                // removed, e.g. "C:\Temp\" becomes "C:\Temp\0\0".
                path = RemoveDelimiterBeforeNull(APath + "\0\0");
                lpFileOp.wFunc = 3;
                lpFileOp.pFrom = path;
                // Win32 shell flags: 0x40 (FOF_ALLOWUNDO) sends items to the recycle bin only when
                // moving, 0x10 (FOF_NOCONFIRMATION) is added when no question is wanted, and 0x4
                // (FOF_SILENT) hides the progress dialog; wFunc 3 is FO_DELETE.
                lpFileOp.fFlags = (ushort)(Borland.Vcl.Units.Math.IfThen(AMove, 0x40, 0) | Borland.Vcl.Units.Math.IfThen(AShowQuestion, 0, 0x10) | 0x4);
                flag = ShellAPI.SHFileOperation(lpFileOp) == 0;
                // A cancel by the user sets fAnyOperationsAborted, which turns the result into
                // false even if the call itself returned zero.
                AAnsweredYes = !lpFileOp.fAnyOperationsAborted;
                if (!AAnsweredYes)
                {
                    flag = false;
                }
                return flag;
            }
            AAnsweredYes = true;
            path = SysUtils.ExcludeTrailingPathDelimiter(APath);
            // FindFirst is used only to read the attributes, which decide between deleting a file
            // and removing a folder tree.
            if (SysUtils.FindFirst(path, SysUtils.faAnyFile, ref searchRec) == 0)
            {
                try
                {
                    if ((searchRec.Attr & SysUtils.faDirectory) != SysUtils.faDirectory)
                    {
                        if ((searchRec.Attr & SysUtils.faReadOnly) == SysUtils.faReadOnly)
                        {
                            // DeleteFile fails on read-only files, so the read-only bit (bit 0,
                            // cleared by the -2 mask) is removed first.
                            SysUtils.FileSetAttr(path, searchRec.Attr & -2);
                        }
                        flag = SysUtils.DeleteFile(path);
                    }
                    else
                    {
                        flag = DoRemoveDirectory(path);
                    }
                }
                finally
                {
                    SysUtils.FindClose(ref searchRec);
                }
                return flag;
            }
            return true;
        }

        /// <summary>
        /// Turning the option on always creates a new folder name, so each enable starts a fresh
        /// session folder; turning it off leaves the old name in place.
        /// </summary>
        public static void SetUseSessionSubPath([In] bool Value)
        {
            FUseSessionSubPath = Value;
            if (FUseSessionSubPath)
            {
                // The "B" format gives {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}; the next line turns
                // hyphens into underscores and drops the braces.
                FSessionSubPath = Guid.NewGuid().ToString("B");
                FSessionSubPath = StrUtils.AnsiReplaceStr(StrUtils.AnsiReplaceStr(StrUtils.AnsiReplaceStr(FSessionSubPath, "-", "_"), "{", ""), "}", "");
                FTempPathValidated = false;
                // Forces the validation in GetTempPath to run again, which creates the new session
                // folder now.
                GetTempPath();
            }
        }

        /// <summary>
        /// Creates (or only names) a unique temp file in the folder returned by GetTempPath.
        /// </summary>
        public static string GetTempFileName([DefaultParameterValue(true)] bool CreateFile, [DefaultParameterValue("")] string aPrefix)
        {
            string result;
            result = GetTempFileName(GetTempPath(), CreateFile, aPrefix);
            return result;
        }

        /// <summary>
        /// Windows GetTempFileName with a unique value of 0 creates an empty file whose name is the
        /// prefix plus a hexadecimal number and ".tmp". The 260-character buffer matches the
        /// Windows path limit.
        /// </summary>
        public static string GetTempFileName([In] string RootPath, [DefaultParameterValue(true)] bool CreateFile, [DefaultParameterValue("")] string aPrefix)
        {
            string result;
            StringBuilder lpPathName;
            lpPathName = new StringBuilder(260);
            Windows.GetTempFileName(RootPath, aPrefix, 0, lpPathName);
            result = lpPathName.ToString();
            // The API has already created the file, so when no file is wanted, it is deleted and
            // only the name is returned.
            if (!CreateFile)
            {
                SysUtils.DeleteFile(result);
            }
            return result;
        }

        /// <summary>
        /// Returns a unique temp name with a chosen extension by reserving a .tmp name, swapping
        /// its extension and retrying while that name already exists or cannot be created.
        /// </summary>
        public static string GetTempFileName([In] string FileNamePrefix, [In] string FileNameExtension, [DefaultParameterValue(true)] bool CreateFile)
        {
            string path;
            string fileName;
            string extension;
            // An empty extension gives ".tmp", and a missing dot is added, e.g. "pdf" becomes
            // ".pdf".
            if (FileNameExtension == "")
            {
                extension = ".tmp";
            }
            else if (FileNameExtension[0] != '.')
            {
                extension = "." + FileNameExtension;
            }
            else
            {
                extension = FileNameExtension;
            }
            do
            {
                // The created .tmp file reserves the base name while its sibling with the wanted
                // extension is checked.
                path = GetTempFileName(true, FileNamePrefix);
                try
                {
                    fileName = SysUtils.ChangeFileExt(path, extension);
                    // An existing file with the new extension forces another loop round with a
                    // fresh base name.
                    if (SysUtils.FileExists(fileName))
                    {
                        fileName = "";
                    }
                    else if (CreateFile)
                    {
                        try
                        {
                            // A failed create empties the name, which sends the loop round again.
                            TFileStream stream = new TFileStream(fileName, 0xFFFF);
                            ((TStream)stream).Free();
                        }
                        catch (Exception)
                        {
                            fileName = "";
                        }
                    }
                }
                finally
                {
                    // The .tmp placeholder is removed in every case; only the file with the chosen
                    // extension remains.
                    SysUtils.DeleteFile(path);
                }
            }
            while (fileName == "");
            return fileName;
        }

        public static string GetTempPath()
        {
            string result;
            result = GetTempPath("", false);
            return result;
        }

        /// <summary>
        /// Resolves the temp folder, always with a trailing delimiter. The base is the override or
        /// the system temp path, the "TempFilePath" setting can replace it, and the session
        /// subfolder is appended unless ForceWithoutSessionPath is set. An optional subfolder is
        /// created on every call, but the base is created only on the first call after a reset.
        /// </summary>
        public static string GetTempPath(string aSubFolder, [DefaultParameterValue(false)] bool ForceWithoutSessionPath)
        {
            string path;
            if (!string.IsNullOrEmpty(OverrideTempPath))
            {
                path = OverrideTempPath;
            }
            else
            {
                path = GetSystemTempPath();
            }
            // The computed base serves as the default, so a stored setting wins over both the
            // override and the system path.
            string tmpPath = TMEPAppSettings.Read("TempFilePath", path);
            tmpPath = SysUtils.IncludeTrailingPathDelimiter(tmpPath);
            if (UseSessionSubPath && (!ForceWithoutSessionPath))
            {
                tmpPath = SysUtils.IncludeTrailingPathDelimiter(SysUtils.IncludeTrailingPathDelimiter(tmpPath) + FSessionSubPath);
            }
            // The flag is set before the attempt, so a failure is reported once and later calls
            // return the configured path without checking it again.
            if (!FTempPathValidated)
            {
                FTempPathValidated = true;
                // If the configured folder cannot be created, the error is reported and this call
                // falls back to the system temp path, keeping the session subfolder if one
                // applies.
                if (!SysUtils.ForceDirectories(tmpPath))
                {
                    TMEPMessages.ErrMsg(TErrMsgKind.emkError, 0x6b3, SysUtils.Format(global::CyveviaSystemStrings.Units.CyveviaSystemStrings.ErrTempPathInvalid, new object[] { tmpPath, GetSystemTempPath() }));
                    tmpPath = SysUtils.IncludeTrailingPathDelimiter(GetSystemTempPath());
                    if (UseSessionSubPath && (!ForceWithoutSessionPath))
                    {
                        tmpPath = SysUtils.IncludeTrailingPathDelimiter(SysUtils.IncludeTrailingPathDelimiter(tmpPath) + FSessionSubPath);
                    }
                }
            }
            // The subfolder is appended to whichever base was chosen; if it cannot be created, the
            // result falls back to the bare system temp path, without the session or override
            // parts.
            if (aSubFolder != "")
            {
                tmpPath = SysUtils.IncludeTrailingPathDelimiter(tmpPath + aSubFolder);
                if (!SysUtils.ForceDirectories(tmpPath))
                {
                    TMEPMessages.ErrMsg(TErrMsgKind.emkError, 0x6b4, SysUtils.Format(global::CyveviaSystemStrings.Units.CyveviaSystemStrings.ErrTempPathInvalid, new object[] { tmpPath, GetSystemTempPath() }));
                    tmpPath = SysUtils.IncludeTrailingPathDelimiter(GetSystemTempPath());
                }
            }
            return tmpPath;
        }

        /// <summary>
        /// ExtractFilePath keeps everything up to the last delimiter, so the application base
        /// directory is returned with a trailing delimiter.
        /// </summary>
        public static string GetModulePath()
        {
            string filePath;
            string fileName = AppDomain.CurrentDomain.BaseDirectory;
            filePath = SysUtils.ExtractFilePath(fileName);
            return filePath;
        }

        /// <summary>
        /// Reads the length from the file system through FileInfo and casts it to int.
        /// </summary>
        public static int ClosedFileSize([In] string FileName)
        {
            FileInfo info = new FileInfo(FileName);
            return (int) info.Length;
        }

        /// <summary>
        /// Checks, in order: not empty, at most 255 characters, path plus name at most 260
        /// characters when a path is given, and none of the nine forbidden characters.
        /// </summary>
        public static bool IsValidFileName([In] string AFileName, [In, DefaultParameterValue("")] string APath)
        {
            int num;
            bool flag;
            bool flag2;
            if (string.IsNullOrEmpty(AFileName))
            {
                flag = false;
            }
            else if (AFileName.Length > 0xff)
            {
                flag = false;
            }
            else if (!string.IsNullOrEmpty(APath) && ((SysUtils.IncludeTrailingPathDelimiter(APath) + AFileName).Length > 260))
            {
                flag = false;
            }
            else
            {
                flag2 = true;
                // num runs from 1 to 9 as a one-based index into InvalidCharactersInFileNames.
                num = 1;
                do
                {
                    if (SysUtils.AnsiPos(InvalidCharactersInFileNames[num - 1].ToString(), AFileName) != 0)
                    {
                        flag2 = false;
                        break;
                    }
                    num++;
                }
                while (num != 10);
                flag = flag2;
            }
            return flag;
        }

        /// <summary>
        /// Normalises a folder path and returns true only if the folder exists. Relative paths are
        /// resolved against the current directory, and a trailing backslash is ensured except for a
        /// bare drive such as "C:". Case is kept where possible. If an environment variable was
        /// expanded, the unexpanded text is put back.
        /// </summary>
        public static bool CorrectPath(ref string ThePath)
        {
            bool isDriveOnly;
            bool expanded = false;
            bool isUncPath;
            bool result = false;
            ThePath = SysUtils.Trim(ThePath);
            string originalPath = ThePath;
            string currentDir = SysUtils.GetCurrentDir();
            isDriveOnly = false;
            isUncPath = false;
            // An empty path or a lone "\" stands for the current directory, which later gets a
            // trailing backslash.
            if ((ThePath == "") || (ThePath == "\\"))
            {
                ThePath = currentDir;
            }
            else
            {
                // Only the first %NAME% pair is expanded; the path is then uppercased for the
                // letter checks below, where '[' is the character after 'Z'.
                expanded = ExpandEnvironmentVariable(ref ThePath);
                ThePath = SysUtils.AnsiUpperCase(ThePath);
                if ((ThePath.Length == 2) && ('A' <= ThePath[0]) && (ThePath[0] < '['))
                {
                    if (ThePath[1] == ':')
                    {
                        isDriveOnly = true;
                    }
                }
                if ((ThePath.Length >= 2) && (ThePath[0] == '\\') && (ThePath[1] == '\\'))
                {
                    isUncPath = true;
                }
                // A trailing backslash is dropped for the existence check, except on a drive root
                // such as "C:\".
                if ((ThePath != "") && (ThePath[ThePath.Length - 1] == '\\'))
                {
                    bool isDriveRoot = (ThePath.Length == 3) && ('A' <= ThePath[0]) && (ThePath[0] < '[') && (ThePath[1] == ':');
                    if (!isDriveRoot)
                    {
                        ThePath = ThePath.Remove(ThePath.Length - 1, 1);
                    }
                }
                // Paths with a drive letter or a UNC prefix are left as they are. "\dir" takes the
                // drive of the current directory, and "dir" is appended to the current directory;
                // e.g. "temp" with current directory "C:\Work" becomes "C:\Work\TEMP".
                if ((!isDriveOnly) && (!isUncPath))
                {
                    if ((ThePath.Length > 1) && (ThePath[1] != ':'))
                    {
                        if (ThePath[0] == '\\')
                        {
                            ThePath = currentDir[0].ToString() + ":" + ThePath;
                        }
                        else if (currentDir[currentDir.Length - 1] == '\\')
                        {
                            ThePath = currentDir + ThePath;
                        }
                        else
                        {
                            ThePath = currentDir + "\\" + ThePath;
                        }
                    }
                }
                // A folder that does not exist empties the path, which leaves the result false.
                if (!SysUtils.DirectoryExists(ThePath))
                {
                    ThePath = "";
                }
            }
            if (ThePath != "")
            {
                if ((ThePath[ThePath.Length - 1] != '\\') && !isDriveOnly)
                {
                    ThePath = ThePath + "\\";
                }
                result = true;
                // After expansion the caller gets the original text back, still holding %NAME%.
                if (expanded)
                {
                    ThePath = originalPath;
                }
                originalPath = SysUtils.IncludeTrailingPathDelimiter(originalPath);
                // If the result matches the caller's input apart from case, the input's own casing
                // is returned; e.g. "c:\work" becomes "C:\WORK\" and then goes back to "c:\work\".
                if (ThePath == SysUtils.AnsiUpperCase(originalPath))
                {
                    ThePath = originalPath;
                }
            }
            return result;
        }

        /// <summary>
        /// Trims the name and removes each forbidden character. It walks from the end so that a
        /// removal does not shift characters not yet visited.
        /// </summary>
        public static string MakeFileNameValid([In] string FileName)
        {
            int num;
            string fileName;
            fileName = SysUtils.Trim(FileName);
            num = fileName == null ? 0 : fileName.Length;
            if (num >= 1)
            {
                do
                {
                    if (SysUtils.AnsiPos(fileName[num - 1].ToString(), InvalidCharactersInFileNames) > 0)
                    {
                        fileName = fileName.Remove(num - 1, 1);
                    }
                    num--;
                }
                while (num != 0);
            }
            return fileName;
        }

        /// <summary>
        /// Asks no question: the shell confirmation is suppressed, and the answer flag is
        /// discarded.
        /// </summary>
        public static bool MoveToRecycleBinOrDelete(bool AMove, [In] string APath)
        {
            bool flag;
            bool answeredYes;
            flag = _MoveToRecycleBinOrDelete(ai.ih, AMove, APath, out answeredYes, false);
            return flag;
        }

        /// <summary>
        /// Lets the shell show its confirmation and reports through AAnsweredYes whether the user
        /// went ahead.
        /// </summary>
        public static bool MoveToRecycleBinOrDelete(bool AMove, [In] string APath, out bool AAnsweredYes)
        {
            bool flag = _MoveToRecycleBinOrDelete(ai.ih, AMove, APath, out AAnsweredYes, true);
            return flag;
        }

        /// <summary>
        /// Fills FileList, which is switched to sorted, with the files matching the
        /// semicolon-separated include masks, minus those matching the exclude masks. Masks are
        /// appended directly to Path, so Path needs a trailing delimiter. Without full paths, files
        /// of the same name from different folders share one entry.
        /// </summary>
        public static void GetFilesInDirectory([In] string Path, [In] string IncludeFileMask, [In] string ExcludeFileMask, TStringList FileList, [DefaultParameterValue(false)] bool IncludeFullPath, [DefaultParameterValue(false)] bool Recursiv)
        {
            e data = new e();
            data.IncludeFullPath = IncludeFullPath;
            data.FileList = FileList;
            data.FileList.Sorted = true;
            data.IncludeMaskList = new TStringList();
            data.IncludeMaskList.Delimiter = ';';
            data.IncludeMaskList.DelimitedText = IncludeFileMask;
            data.ExcludeMaskList = new TStringList();
            data.ExcludeMaskList.Delimiter = ';';
            data.ExcludeMaskList.DelimitedText = ExcludeFileMask;
            // Each folder is processed include-then-exclude before its subfolders, so an exclusion
            // removes matches already gathered from folders visited earlier.
            if (Recursiv)
            {
                CollectRecursive(ref data, Path);
            }
            else
            {
                Collect(ref data, Path, data.IncludeMaskList, true);
                Collect(ref data, Path, data.ExcludeMaskList, false);
            }
            data.IncludeMaskList.Free();
            data.ExcludeMaskList.Free();
        }

        /// <summary>
        /// Scans drives A to Z and returns the first one whose Win32 GetDriveType is 3
        /// (DRIVE_FIXED), as "C:" without a delimiter, or an empty string.
        /// </summary>
        public static string FirstFixedDisk()
        {
            string result;
            char drive;
            result = SysUtils.EmptyStr;
            drive = 'A';
            do
            {
                string path = drive.ToString() + SysUtils.DriveDelim + SysUtils.PathDelim;
                if (Windows.GetDriveType(path) == 3)
                {
                    result = drive.ToString() + SysUtils.DriveDelim;
                    return result;
                }
                drive++;
            }
            while (drive != '[');
            return result;
        }

        /// <summary>
        /// Builds a null-terminated root such as "E:\" and compares GetDriveType with 2
        /// (DRIVE_REMOVABLE).
        /// </summary>
        public static bool IsRemovableDisk(char Drive)
        {
            bool flag;
            char[] fileName = new char[4];
            Drive = DelphiSystem.UpCase(Drive);
            fileName[0] = Drive;
            fileName[1] = ':';
            fileName[2] = '\\';
            fileName[3] = '\0';
            flag = Windows.GetDriveType(new string(fileName, 0, 4)) == 2;
            return flag;
        }

        /// <summary>
        /// Letters A to Z are probed through DiskSize; a backslash, meaning a UNC path, always
        /// counts as ready; any other character counts as not ready.
        /// </summary>
        public static bool IsDiskReady(char Drive)
        {
            bool flag;
            ushort prevErrorMode;
            Drive = DelphiSystem.UpCase(Drive);
            if (('A' <= Drive) && (Drive < '['))
            {
                // Error mode 1 (SEM_FAILCRITICALERRORS) stops Windows from showing a "no disk"
                // dialog during the probe; the finally block restores the previous mode.
                prevErrorMode = (ushort)Windows.SetErrorMode(1);
                try
                {
                    // DiskSize numbers drives from 1, so subtracting 0x40 maps 'A' (0x41) to 1.
                    if (SysUtils.DiskSize((byte)(Drive - 0x40)) == -1)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                }
                finally
                {
                    Windows.SetErrorMode(prevErrorMode);
                }
                return flag;
            }
            if (Drive == '\\')
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces the first %NAME% pair in Path with that variable's value and returns true only
        /// then; with no pair, Path is unchanged. E.g. "%TEMP%\x": num=1, the remainder "TEMP%\x"
        /// holds its % at 5, so num2=6 and the name is "TEMP".
        /// </summary>
        public static bool ExpandEnvironmentVariable(ref string Path)
        {
            byte num;
            byte num2;
            bool flag;
            string str;
            flag = false;
            num = (byte)DelphiSystem.Pos("%", Path);
            str = CopyString(Path, num + 1, Path.Length);
            num2 = (byte)(DelphiSystem.Pos("%", str) + num);
            str = CopyString(str, 1, DelphiSystem.Pos("%", str) - 1);
            // With one % or none, num2 does not exceed num, so nothing is replaced.
            if ((num > 0) && (num2 > num))
            {
                flag = true;
                Path = CopyString(Path, 1, num - 1) + SysUtils.GetEnvironmentVariable(str) + CopyString(Path, num2 + 1, Path.Length);
            }
            return flag;
        }

        /// <summary>
        /// Expands %WinDir% through the environment.
        /// </summary>
        public static string GetWindowsFolder([In] bool IncludeTrailingBackslash)
        {
            string path;
            path = Environment.ExpandEnvironmentVariables("%WinDir%");
            if (IncludeTrailingBackslash)
            {
                path = SysUtils.IncludeTrailingPathDelimiter(path);
            }
            return path;
        }

        public static string GetSystemFolder([In] bool IncludeTrailingBackslash)
        {
            string systemDirectory;
            systemDirectory = Environment.SystemDirectory;
            if (IncludeTrailingBackslash)
            {
                systemDirectory = SysUtils.IncludeTrailingPathDelimiter(systemDirectory);
            }
            return systemDirectory;
        }

        /// <summary>
        /// Takes a CSIDL folder id and returns the path with a trailing delimiter, or an empty
        /// string when the shell call fails.
        /// </summary>
        public static string GetSpecialFolder(int CSIDL)
        {
            string result;
            StringBuilder lpszPath;
            result = "";
            lpszPath = new StringBuilder(260);
            if (ShlObj.SHGetSpecialFolderPath(IntPtr.Zero, lpszPath, CSIDL, false))
            {
                result = SysUtils.IncludeTrailingPathDelimiter(lpszPath.ToString());
            }
            return result;
        }

        /// <summary>
        /// Returns the absolute form of the name, resolved against the current directory by
        /// Path.GetFullPath.
        /// </summary>
        public static string GetLongFilename([In] string aFileName)
        {
            string result;
            result = System.IO.Path.GetFullPath(aFileName);
            return result;
        }

        /// <summary>
        /// Setting this resets the validation flag, so the next GetTempPath checks the new
        /// location.
        /// </summary>
        [Browsable(false)]
        public static string OverrideTempPath
        {
            get
            {
                return FOverrideTempPath;
            }
            set
            {
                FOverrideTempPath = value;
                FTempPathValidated = false;
            }
        }

        /// <summary>
        /// The setter goes through SetUseSessionSubPath, so enabling it creates a new session
        /// folder.
        /// </summary>
        [Browsable(false)]
        public static bool UseSessionSubPath
        {
            get
            {
                return FUseSessionSubPath;
            }
            [param: In]
            set
            {
                SetUseSessionSubPath(value);
            }
        }

        [Browsable(false)]
        public static string SessionSubPath
        {
            get
            {
                return FSessionSubPath;
            }
        }

        /// <summary>
        /// Asks Windows for its temp folder through a 260-character buffer.
        /// </summary>
        private static string GetSystemTempPath()
        {
            string str;
            StringBuilder buffer;
            buffer = new StringBuilder(260);
            Windows.GetTempPath(260, buffer);
            str = buffer.ToString();
            return str;
        }

        /// <summary>
        /// Reports whether any character is a null, which marks a list of several paths.
        /// </summary>
        private static bool HasNullCharInPath([In] string aPath)
        {
            int length;
            int index;
            length = aPath == null ? 0 : aPath.Length;
            if (length >= 1)
            {
                index = 1;
                do
                {
                    if (aPath[index - 1] == '\0')
                    {
                        return true;
                    }
                    index++;
                }
                while (index != length + 1);
            }
            return false;
        }

        /// <summary>
        /// Removes a path delimiter that stands directly before a null, in every entry of a
        /// null-separated list.
        /// </summary>
        private static string RemoveDelimiterBeforeNull([In] string APath)
        {
            string path;
            int index;
            path = APath;
            index = 1;
            while (index < path.Length)
            {
                if ((path[index] == '\0') && (path[index - 1] == SysUtils.PathDelim))
                {
                    path = path.Remove(index - 1, 1);
                }
                index++;
            }
            return path;
        }

        /// <summary>
        /// Mimics one-based Delphi Copy: a start below 1 is raised to 1, a start past the end or a
        /// count of zero or less gives "", and the count is clipped; e.g. CopyString("abc", 2, 10)
        /// gives "bc".
        /// </summary>
        private static string CopyString(string s, int index, int count)
        {
            if (s == null)
            {
                return "";
            }
            if (index < 1)
            {
                index = 1;
            }
            if ((index > s.Length) || (count <= 0))
            {
                return "";
            }
            if (count > s.Length - index + 1)
            {
                count = s.Length - index + 1;
            }
            return s.Substring(index - 1, count);
        }

        /// <summary>
        /// Deletes a folder tree depth-first and carries on after failures, returning true only if
        /// every file, subfolder and the folder itself were removed.
        /// </summary>
        private static bool DoRemoveDirectory([In] string Dir)
        {
            bool flag;
            int num;
            TSearchRec num2 = new TSearchRec();
            flag = true;
            if (SysUtils.FindFirst(Dir + "\\*", SysUtils.faAnyFile, ref num2) == 0)
            {
                try
                {
                    do
                    {
                        if ((num2.Attr & SysUtils.faDirectory) == SysUtils.faDirectory)
                        {
                            if ((num2.Name != ".") && (num2.Name != ".."))
                            {
                                // The recursive call runs first and its result is ANDed in, so an
                                // earlier failure never stops the remaining deletions.
                                flag = DoRemoveDirectory(Dir + "\\" + num2.Name) & flag;
                            }
                        }
                        else
                        {
                            if ((num2.Attr & SysUtils.faReadOnly) == SysUtils.faReadOnly)
                            {
                                SysUtils.FileSetAttr(Dir + "\\" + num2.Name, num2.Attr & -2);
                            }
                            flag = SysUtils.DeleteFile(Dir + "\\" + num2.Name) & flag;
                        }
                    }
                    while (SysUtils.FindNext(ref num2) == 0);
                }
                finally
                {
                    SysUtils.FindClose(ref num2);
                }
            }
            // The folder's own read-only bit is cleared before RemoveDir, as for files.
            num = SysUtils.FileGetAttr(Dir);
            if ((num & SysUtils.faReadOnly) == SysUtils.faReadOnly)
            {
                SysUtils.FileSetAttr(Dir, num & -2);
            }
            // An exception from RemoveDir counts as a failure, not an error passed to the caller.
            try
            {
                if (!SysUtils.RemoveDir(Dir))
                {
                    flag = false;
                }
            }
            catch (Exception)
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Runs every non-empty mask in CollectPath. It adds each match to the sorted list when
        /// Include is set, or removes it when it is cleared. The binary search in Find relies on
        /// the list being sorted.
        /// </summary>
        private static void Collect([In] ref e data, [In] string CollectPath, [In] TStringList MaskList, bool Include)
        {
            int index = 0;
            int num3 = MaskList.Count - 1;
            if (num3 >= index)
            {
                int num4 = index;
                string mask;
                string fileName;
                TSearchRec searchRec = new TSearchRec();
                int foundIndex = 0;
                do
                {
                    mask = SysUtils.Trim(MaskList.get_Strings(num4));
                    if (mask != "")
                    {
                        // faArchive selects ordinary files; when nothing matches, the empty name
                        // skips the loop.
                        if (SysUtils.FindFirst(CollectPath + mask, SysUtils.faArchive, ref searchRec) == 0)
                        {
                            fileName = searchRec.Name;
                        }
                        else
                        {
                            fileName = "";
                        }
                        try
                        {
                            while (fileName != "")
                            {
                                if (data.IncludeFullPath)
                                {
                                    fileName = CollectPath + fileName;
                                }
                                // Adding only when Find fails keeps each name once, and the
                                // exclude pass deletes only names that are present.
                                if (Include)
                                {
                                    if (!data.FileList.Find(fileName, ref foundIndex))
                                    {
                                        data.FileList.Add(fileName);
                                    }
                                }
                                else if (data.FileList.Find(fileName, ref foundIndex))
                                {
                                    data.FileList.Delete(foundIndex);
                                }
                                if (SysUtils.FindNext(ref searchRec) == 0)
                                {
                                    fileName = searchRec.Name;
                                    continue;
                                }
                                fileName = "";
                            }
                        }
                        finally
                        {
                            SysUtils.FindClose(ref searchRec);
                        }
                    }
                    num4++;
                }
                while (num4 != num3 + 1);
            }
        }

        /// <summary>
        /// Applies the masks to CollectPath and then descends into each subfolder, adding the
        /// trailing backslash that Collect needs.
        /// </summary>
        private static void CollectRecursive([In] ref e data, [In] string CollectPath)
        {
            TSearchRec num = new TSearchRec();
            Collect(ref data, CollectPath, data.IncludeMaskList, true);
            Collect(ref data, CollectPath, data.ExcludeMaskList, false);
            // The "*.*" search can also return files, so the attribute check below keeps folders
            // only and skips "." and "..".
            if (SysUtils.FindFirst(CollectPath + "*.*", SysUtils.faDirectory, ref num) == 0)
            {
                try
                {
                    do
                    {
                        if (((num.Attr & SysUtils.faDirectory) == SysUtils.faDirectory) && ((num.Name != ".") && (num.Name != "..")))
                        {
                            CollectRecursive(ref data, CollectPath + num.Name + "\\");
                        }
                    }
                    while (SysUtils.FindNext(ref num) == 0);
                }
                finally
                {
                    SysUtils.FindClose(ref num);
                }
            }
        }
    }
}
