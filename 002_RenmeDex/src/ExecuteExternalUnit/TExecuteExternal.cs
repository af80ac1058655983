/*
 * Launches external programs and queries Windows shell file associations through ShellExecute and
 * FindExecutable. To find the program that handles web pages or PDFs, it creates an empty
 * temporary file with the matching extension and asks FindExecutable for the associated
 * executable. It then frees the stream and deletes the file in a finally block. ExploreFolder and
 * OpenWithNotepad check paths before launching and report each failure through
 * TMEPMessages.ErrMsg, with its own message number and resource string. The two program starters
 * read an install folder through GetRegPath, which returns the literal "error" on failure, and
 * launch a fixed executable from that folder.
 */
namespace ExecuteExternalUnit
{
	using System;
	using System.Runtime.CompilerServices;
	
	using Borland.Delphi;
	using Borland.Vcl;
	
	using ExecuteExternalUnit.Units;
	
	using CyveviaSystemStrings.Units;
	using VelraLin;
	
	using FsLibExe;
	
	using SelvaNix;
	
	using Borland.Vcl.Units;
	using System.Text;
	using System.Runtime.InteropServices;
	
	[TUnitName("ExecuteExternalUnit")]
	public partial class TExecuteExternal
	{
		private const ushort fmCreate = 0xFFFF;
		private const int SW_SHOWNORMAL = 1;
		private const int ERROR_FILE_NOT_FOUND = 2;
		private const int ERROR_PATH_NOT_FOUND = 3;
		private const int SE_ERR_FNF = 2;
		private const int SE_ERR_PNF = 3;
		private const int SE_ERR_NOASSOC = 31;
		private const int MAX_PATH = 260;
		
		/// <summary>
		/// Forces the class constructor of Units.ExecuteExternalUnit to run before any member here
		/// is used, so unit-level initialization is complete first.
		/// </summary>
		static TExecuteExternal()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.ExecuteExternalUnit).TypeHandle);
		}
		
		/// <summary>
		/// Reads the string value aKey under aKeyPath and normalizes it with
		/// TFileUtils.CorrectPath. It returns "error" when the read or the correction throws, or
		/// when the corrected value is empty. Callers compare against that exact literal, so it
		/// must stay unchanged. The registry object is freed in finally on every path.
		/// </summary>
		internal static string GetRegPath(string aKeyPath, string aKey)
		{
			string _Result = default;
			TRegistry aReg = new TRegistry(131097U);
			try
			{
				aReg.RootKey = new IntPtr(unchecked((int) 0x80000002U));
				aReg.OpenKey(aKeyPath, false);
				try
				{
					_Result = aReg.ReadString(aKey);
					TFileUtils.CorrectPath(ref _Result);
					if (string.IsNullOrEmpty(_Result))
					{
						_Result = "error";
					}
				}
				catch (Exception)
				{
					_Result = "error";
				}
				
			}
			finally
			{
				aReg.Free();
			}
			return _Result;
		}
		
		/// <summary>
		/// Casts the handle-typed result of ShellExecute to int. Values above 32 mean success and
		/// smaller values are error codes; every caller in this class tests the result that way.
		/// </summary>
		internal static int CYVEVIAShellExecute([THandle]nint hWnd, string Operation, string FileName, string Parameters, string Directory, int ShowCmd)
		{
			int _Result = (int) (ShellAPI.ShellExecute(hWnd, Operation, FileName, Parameters, Directory, ShowCmd));
			return _Result;
		}
		
		/// <summary>
		/// Returns only the file name of the executable associated with .htm files. It returns
		/// "(None)" when FindExecutable reports 31 (no association) and "(N/A)" for any other
		/// failure; DefaultWebBrowser matches both of these strings literally.
		/// </summary>
		internal static string DefaultWebBrowserAsString()
		{
			int LRes;
			StringBuilder LExeName;
			string _Result = "(N/A)";
			string LTmpFile = TFileUtils.GetTempPath() + "~Tmp~htm.htm";
			LExeName = new StringBuilder((255));
			// FindExecutable resolves the association of a file that exists on disk, so the
			// temporary file is created before the query and deleted only in finally.
			TFileStream aStream = new TFileStream(LTmpFile.ToString(), fmCreate);
			try
			{
				LRes = (int) (ShellAPI.FindExecutable(LTmpFile.ToString(), null, LExeName));
				if (LRes > 32)
				{
					_Result = SysUtils.ExtractFileName(LExeName.ToString());
				}
				else if (LRes == 31)
				{
					_Result = "(None)";
				}
				
			}
			finally
			{
				aStream.Free();
				SysUtils.DeleteFile(LTmpFile);
			}
			return _Result;
		}
		
		/// <summary>
		/// Uses the same temp-file lookup as DefaultWebBrowserAsString, but for .pdf, and returns
		/// the full executable path. It returns true both when a reader is found and when there is
		/// no association (31); in the second case the out value stays null. False means some other
		/// lookup failure. Self is not used.
		/// </summary>
		public static bool UsedPdfReader(MetaTExecuteExternal Self, out string UsedPdfReader)
		{
			StringBuilder LExeName;
			int LRes;
			bool _Result = false;
			UsedPdfReader = null;
			string LTmpFile = TFileUtils.GetTempPath() + "~Tmp~pdf.pdf";
			LExeName = new StringBuilder((255));
			TFileStream aStream = new TFileStream(LTmpFile.ToString(), fmCreate);
			try
			{
				LRes = (int) (ShellAPI.FindExecutable(LTmpFile.ToString(), null, LExeName));
				if (LRes > 32)
				{
					UsedPdfReader = LExeName.ToString();
					_Result = true;
				}
				else if (LRes == 31)
				{
					_Result = true;
				}
				
			}
			finally
			{
				aStream.Free();
				SysUtils.DeleteFile(LTmpFile);
			}
			return _Result;
		}
		
		/// <summary>
		/// Passes through the success flag of UsedPdfReader. The out flag is true only when the
		/// reader's file name equals "AcroRd32.exe", ignoring case.
		/// </summary>
		public static bool AdobeReaderIsUsedPdfReader(out bool AdobeReaderIsUsedPdfReader)
		{
			bool _Result;
			string LPdfReader;
			_Result = UsedPdfReader(MetaTExecuteExternal.Instance, out LPdfReader);
			AdobeReaderIsUsedPdfReader = (SysUtils.AnsiSameText(SysUtils.ExtractFileName(LPdfReader), "AcroRd32.exe"));
			return _Result;
		}
		
		/// <summary>
		/// Opens a folder in Explorer. With AMarkInRightPart it runs Explorer.exe with /E,/Select
		/// instead, so that one item is highlighted. APath is a file path when AContainsFileName is
		/// true, otherwise a folder. Marking is dropped if the folder has no parent, the file is
		/// missing, or Explorer.exe is absent. The method returns true only when a ShellExecute
		/// call returned above 32.
		/// </summary>
		public static bool ExploreFolder([In]string APath, [DefaultParameterValue(false)]bool AMarkInRightPart, [DefaultParameterValue(false)]bool AContainsFileName)
		{
			string LSystemFolder = default;
			int LRes;
			string LPath;
			string LFile_GS = default;
			bool LPathIsInCyveviaInstalledFolder;
			bool LPathMissing;
			bool _Result = false;
			bool LMarkInRightPart = AMarkInRightPart;
			if (!(AContainsFileName))
			{
				LPath = SysUtils.IncludeTrailingPathDelimiter(APath);
				if (LMarkInRightPart)
				{
					// The folder itself becomes the item to select and its parent becomes LPath.
					// For example, "C:\Data\Reports\" is trimmed and reversed to
					// "stropeR\ataD\:C". AnsiPos finds "\" at 8, Remove(0,7) leaves "\ataD\:C",
					// and reversing that gives "C:\Data\".
					if (ContainsPathDelimiter(LPath))
					{
						LFile_GS = LPath;
						LPath = StrUtils.AnsiReverseString(SysUtils.ExcludeTrailingPathDelimiter(LPath));
						LPath = LPath.Remove(0, SysUtils.AnsiPos(SysUtils.PathDelim.ToString(), LPath) - 1);
						LPath = StrUtils.AnsiReverseString(LPath);
					}
					else
					{
						LMarkInRightPart = false;
					}
					
				}
				
			}
			else
			{
				LPath = SysUtils.IncludeTrailingPathDelimiter(SysUtils.ExtractFilePath(APath));
				if (LMarkInRightPart)
				{
					LFile_GS = APath;
					// A missing file drops marking and falls back to opening the folder. The
					// missing-file message appears only when the folder exists, because a missing
					// folder is reported below.
					if (!(SysUtils.FileExists(LFile_GS)))
					{
						LMarkInRightPart = false;
						if (SysUtils.DirectoryExists(LPath))
						{
							TMEPMessages.ErrMsg(TErrMsgKind.emkInformation, (int) (1703), SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(CyveviaSystemStrings), "CyveviaSystemStrings:MissingFileStr"), new object[] { LFile_GS }), "", "");
						}
						
					}
					
				}
				
			}
			
			if (LMarkInRightPart)
			{
				// The result is joined directly with "Explorer.exe", so it must end with a path
				// delimiter.
				LSystemFolder = TFileUtils.GetWindowsFolder(true);
				if (!(SysUtils.FileExists(LSystemFolder + "Explorer.exe")))
				{
					LMarkInRightPart = false;
				}
				
			}
			LPathIsInCyveviaInstalledFolder = false;
			LPathMissing = false;
			if (!SysUtils.DirectoryExists(LPath))
			{
				// Only paths longer than 3 characters lose their trailing delimiter, so a drive
				// root such as "C:\" stays intact in the message.
				if ((LPath?.Length ?? 0) > 3)
				{
					LPath = SysUtils.ExcludeTrailingPathDelimiter(LPath);
				}
				
				LPathMissing = true;
				TMEPMessages.ErrMsg(TErrMsgKind.emkInformation, (int) (1704), SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(CyveviaSystemStrings), "CyveviaSystemStrings:MissingPathStr"), new object[] { LPath }), "", "");
			}
			
			if (!(LMarkInRightPart))
			{
				if (!(LPathMissing))
				{
					LRes = CYVEVIAShellExecute(IntPtr.Zero, "Explore", LPath, "", "", SW_SHOWNORMAL);
					LPathIsInCyveviaInstalledFolder = LRes > 32;
					if (!(LPathIsInCyveviaInstalledFolder))
					{
						// Path-not-found and file-not-found codes get the missing-path message;
						// every other failure code gets the generic Explorer message.
						if (LRes == SE_ERR_PNF || LRes == ERROR_PATH_NOT_FOUND || LRes == SE_ERR_FNF || LRes == ERROR_FILE_NOT_FOUND)
						{
							if ((LPath?.Length ?? 0) > 3)
							{
								LPath = SysUtils.ExcludeTrailingPathDelimiter(LPath);
							}
							
							TMEPMessages.ErrMsg(TErrMsgKind.emkInformation, (int) (1705), SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(CyveviaSystemStrings), "CyveviaSystemStrings:MissingPathStr"), new object[] { LPath }), "", "");
						}
						else
						{
							TMEPMessages.ErrMsg(TErrMsgKind.emkInformation, (int) (1706), Borland.Delphi.Units.System.LoadResString(typeof(CyveviaSystemStrings), "CyveviaSystemStrings:ExecuteExplorerProblemStr"), "", "");
						}
						
					}
					
				}
				
			}
			else
			{
				// In folder mode the item to select is itself a folder and must exist; file mode
				// already checked its file above.
				if (!(AContainsFileName) && !(SysUtils.DirectoryExists(LFile_GS)))
				{
					if ((LFile_GS?.Length ?? 0) > 3)
					{
						LFile_GS = SysUtils.ExcludeTrailingPathDelimiter(LFile_GS);
					}
					
					LPathMissing = true;
					TMEPMessages.ErrMsg(TErrMsgKind.emkInformation, (int) (1707), SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(CyveviaSystemStrings), "CyveviaSystemStrings:MissingPathStr"), new object[] { LFile_GS }), "", "");
				}
				
				if (!(LPathMissing))
				{
					// Builds arguments such as "C:\Data\",/E,/Select,"C:\Data\Reports\". The
					// quotes keep paths that contain spaces in one piece.
					LRes = CYVEVIAShellExecute(IntPtr.Zero, "Open", LSystemFolder + "Explorer.exe", "\"" + LPath + "\"" + "," + "/" + "E" + "," + "/" + "Select" + "," + "\"" + LFile_GS + "\"", "", SW_SHOWNORMAL);
					LPathIsInCyveviaInstalledFolder = LRes > 32;
					if (!(LPathIsInCyveviaInstalledFolder))
					{
						TMEPMessages.ErrMsg(TErrMsgKind.emkInformation, (int) (1708), Borland.Delphi.Units.System.LoadResString(typeof(CyveviaSystemStrings), "CyveviaSystemStrings:ExecuteExplorerProblemStr"), "", "");
					}
					
				}
				
			}
			
			_Result = LPathIsInCyveviaInstalledFolder;
			return _Result;
		}
		
		/// <summary>
		/// Opens an existing file in Notepad, looking for Notepad.exe in the system folder first
		/// and then in the Windows folder. A missing file, a missing Notepad and a failed launch
		/// each get their own message number. The method returns true only when ShellExecute
		/// returned above 32.
		/// </summary>
		public static bool OpenWithNotepad([In]string AFilePath)
		{
			bool _Result = false;
			int LRes;
			string LSystemFolder = TFileUtils.GetSystemFolder(true);
			if (!(SysUtils.FileExists(LSystemFolder + "Notepad.exe")))
			{
				// This is the fallback folder; whether Notepad.exe exists there is checked below.
				LSystemFolder = TFileUtils.GetWindowsFolder(true);
			}
			
			if (!(SysUtils.FileExists(AFilePath)))
			{
				TMEPMessages.ErrMsg(TErrMsgKind.emkInformation, (int) (1700), SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(CyveviaSystemStrings), "CyveviaSystemStrings:MissingFileStr"), new object[] { AFilePath }), "", "");
			}
			else if (!(SysUtils.FileExists(LSystemFolder + "Notepad.exe")))
			{
				TMEPMessages.ErrMsg(TErrMsgKind.emkInformation, (int) (1701), Borland.Delphi.Units.System.LoadResString(typeof(CyveviaSystemStrings), "CyveviaSystemStrings:ExecuteNotepadProblemStr"), "", "");
			}
			else
			{
				LRes = CYVEVIAShellExecute(IntPtr.Zero, "Open", LSystemFolder + "Notepad.exe", "\"" + AFilePath + "\"", "", SW_SHOWNORMAL);
				_Result = LRes > 32;
				if (!(_Result))
				{
					TMEPMessages.ErrMsg(TErrMsgKind.emkInformation, (int) (1702), Borland.Delphi.Units.System.LoadResString(typeof(CyveviaSystemStrings), "CyveviaSystemStrings:ExecuteNotepadProblemStr"), "", "");
				}
				
			}
			
			return _Result;
		}
		
		/// <summary>
		/// Returns true when APath contains at least two path delimiters: it removes the first one
		/// and searches again. For example, "C:\Data\" gives true and "C:\" gives false. AnsiPos is
		/// 1-based, hence LPos - 1.
		/// </summary>
		private static bool ContainsPathDelimiter([In]string APath)
		{
			int LPos;
			bool _Result;
			string LReturnPath = APath;
			LPos = SysUtils.AnsiPos(SysUtils.PathDelim.ToString(), LReturnPath);
			if (LPos > 0)
			{
				LReturnPath = LReturnPath.Remove(LPos - 1, 1);
			}
			_Result = SysUtils.AnsiPos(SysUtils.PathDelim.ToString(), LReturnPath) != 0;
			return _Result;
		}
		
		/// <summary>
		/// Maps the name from DefaultWebBrowserAsString by a case-insensitive comparison in the
		/// user locale. The "(None)" and "(N/A)" strings map to None and NotAvailable, and any
		/// unlisted name maps to Other.
		/// </summary>
		public static TDefaultWebBrowser DefaultWebBrowser()
		{
			TDefaultWebBrowser _Result;
			string LDefaultWebBrowser = DefaultWebBrowserAsString();
			if (SysUtils.SameText(LDefaultWebBrowser, "IExplore.exe", TLocaleOptions.loUserLocale))
			{
				_Result = TDefaultWebBrowser.InternetExplorer;
			}
			else if (SysUtils.SameText(LDefaultWebBrowser, "Firefox.exe", TLocaleOptions.loUserLocale))
			{
				_Result = TDefaultWebBrowser.MozillaFirefox;
			}
			else if (SysUtils.SameText(LDefaultWebBrowser, "Chrome.exe", TLocaleOptions.loUserLocale))
			{
				_Result = TDefaultWebBrowser.GoogleChrome;
			}
			else if (SysUtils.SameText(LDefaultWebBrowser, "Opera.exe", TLocaleOptions.loUserLocale))
			{
				_Result = TDefaultWebBrowser.Opera;
			}
			else if (SysUtils.SameText(LDefaultWebBrowser, "(None)", TLocaleOptions.loUserLocale))
			{
				_Result = TDefaultWebBrowser.None;
			}
			else if (SysUtils.SameText(LDefaultWebBrowser, "(N/A)", TLocaleOptions.loUserLocale))
			{
				_Result = TDefaultWebBrowser.NotAvailable;
			}
			else
			{
				_Result = TDefaultWebBrowser.Other;
			}
			
			return _Result;
		}
		
		/// <summary>
		/// First asks the shell to open aURL directly. Only when that returns file-not-found or
		/// no-association does it look up the .htm handler and launch it with the URL as its
		/// argument. Other failure codes from the first call go unreported.
		/// </summary>
		public static void StartHtmlBrowser([In]string aURL)
		{
			int LRes;
			string LFile;
			StringBuilder LExeName;
			string LDefaultWebBrowser;
			LRes = CYVEVIAShellExecute(IntPtr.Zero, "open", aURL, "", "", 1);
			if (LRes == ERROR_FILE_NOT_FOUND || LRes == SE_ERR_NOASSOC)
			{
				LFile = TFileUtils.GetTempPath() + "~temphtm.htm";
				TFileStream Stream = new TFileStream(LFile, fmCreate);
				// The stream is freed at once because FindExecutable needs only the file to exist.
				Stream.Free();
				LExeName = new StringBuilder((MAX_PATH));
				LRes = (int) (ShellAPI.FindExecutable(LFile, null, LExeName));
				LDefaultWebBrowser = LExeName.ToString();
				if (LRes == ERROR_FILE_NOT_FOUND || LRes == SE_ERR_NOASSOC)
				{
					TMEPMessages.ErrMsg(TErrMsgKind.emkError, (int) (1709), Borland.Delphi.Units.System.LoadResString(typeof(CyveviaSystemStrings), "CyveviaSystemStrings:NoWebBrowserInstalledStr"), "", "");
				}
				else
				{
					CYVEVIAShellExecute(IntPtr.Zero, "open", LDefaultWebBrowser, aURL, "", 1);
				}
				
				SysUtils.DeleteFile(LFile);
			}
			
		}
		
		/// <summary>
		/// Launches EvnoLia.exe from the folder stored in the ProgPath value, passing that folder
		/// as the second argument to TExternalProcess.Execute. It returns false without launching
		/// when GetRegPath yields "error"; the outcome of the launch does not affect the result.
		/// </summary>
		public static bool StartClientProgram()
		{
			bool _Result;
			string LValReg;
			LValReg = GetRegPath("SOFTWARE\\Rallara Informatik\\Klientregister", "ProgPath");
			_Result = LValReg != "error";
			if (_Result)
			{
				TExternalProcess.Execute(LValReg + "EvnoLia.exe", LValReg);
			}
			
			return _Result;
		}
		
		public static bool StartTransactionAnalysisProgram()
		{
			bool _Result;
			string LValReg;
			// Follows the same pattern as StartClientProgram, using the StartPath value and
			// Transaktionsanalys.exe.
			LValReg = GetRegPath("SOFTWARE\\Renbenor Juridik\\Klientregister\\Transaktionsanalys", "StartPath");
			_Result = LValReg != "error";
			if (_Result)
			{
				TExternalProcess.Execute(LValReg + "Transaktionsanalys.exe", LValReg);
			}
			
			return _Result;
		}
	}
}
