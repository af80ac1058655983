/*
 * TFileStorage saves and opens a document file. It asks the hooks on its Options object whether to
 * go on, picks a file name (from a hook or a save/open dialog), and hands the actual write or read
 * to TStorageManager. After that it records the file name, optionally locks that file, updates a
 * most-recently-used list shared by all instances, and fires an event. FSaveFileOpen records
 * whether FFileName is currently locked, so the lock must be released before the name changes;
 * SetFileName refuses a change while it is held. The MRU flag is static, and
 * GetMRUFileListInstance needs InitMRUFileList or the UseMRUFileList setter to have run first.
 */
using Borland.Vcl;
using Borland.Vcl.Units;
namespace FileStorageUnit
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using CyveviaMRUList;
	using VelraLin;
	using ScreenCursorStackUnit;
	using StorageManagerUnit;
	using StorageTypes;

	public partial class TFileStorage : IDisposable
	{
		/// <summary>
		/// Static, so enabling or disabling the MRU list affects every instance at once.
		/// </summary>
		internal static bool FUseMRUFileList;
		internal string FFileName;
		internal string FFileDescription;
		internal bool FUseBackupFile;
		internal bool FUseLockingFile;
		internal object FOwner;
		internal IMetaDataUtils FMetaDataUtils;
		internal TFileStorageOptions FOptions;
		/// <summary>
		/// True only while a lock taken by OpenSaveFile on FFileName is held; CloseSaveFile resets
		/// it.
		/// </summary>
		internal bool FSaveFileOpen;
		/// <summary>
		/// Non-null only inside Open: it is created before loading and freed and set to null in
		/// Open's finally block.
		/// </summary>
		internal TStorageMetaData FMetaData;
		internal object FData;
		protected internal bool Disposed_;

		internal bool ShowSaveDlg(ref string FileName)
		{
			bool Result = false;
			TSaveDialog SaveDialog;
			SaveDialog = new TSaveDialog(null);
			try
			{
				// A directory name becomes the start folder; otherwise the folder part is used if
				// it exists. For example, a path to a file in an existing folder starts the dialog
				// in that folder.
				if (SysUtils.DirectoryExists(FileName))
					SaveDialog.InitialDir = FileName;
				else
					if (SysUtils.DirectoryExists(SysUtils.ExtractFilePath(FileName)))
						SaveDialog.InitialDir = SysUtils.ExtractFilePath(FileName);

				SaveDialog.Filter = Options.DialogFileFilter;
				SaveDialog.FilterIndex = Options.DialogFileFilterIndex;
				SaveDialog.DefaultExt = Options.DefaultFileExtention;
				SaveDialog.Options = SaveDialog.Options | TOpenOptions.ofNoChangeDir;
				SaveDialog.HelpContext = Options.DialogSaveHelpContext;
				// The dialog is prefilled only with a valid bare file name, so a directory or
				// empty name leaves the name box blank.
				if (TFileUtils.IsValidFileName(SysUtils.ExtractFileName(FileName), ""))
					SaveDialog.FileName = SysUtils.ExtractFileName(FileName);

				// FileName is changed only when the user confirms; on cancel the caller's value
				// stays as it was.
				Result = SaveDialog.Execute();
				if (Result)
					FileName = SaveDialog.FileName;

			}
			finally
			{
				SaveDialog.Free();
			}

			return Result;
		}

		/// <summary>
		/// Works like ShowSaveDlg but never prefills a file name.
		/// </summary>
		internal bool ShowOpenDlg(ref string FileName)
		{
			bool Result = false;
			TOpenDialog OpenDialog;
			OpenDialog = new TOpenDialog(null);
			try
			{
				if (SysUtils.DirectoryExists(FileName))
					OpenDialog.InitialDir = FileName;
				else
					if (SysUtils.DirectoryExists(SysUtils.ExtractFilePath(FileName)))
						OpenDialog.InitialDir = SysUtils.ExtractFilePath(FileName);

				OpenDialog.Filter = Options.DialogFileFilter;
				OpenDialog.FilterIndex = Options.DialogFileFilterIndex;
				OpenDialog.DefaultExt = Options.DefaultFileExtention;
				OpenDialog.Options = OpenDialog.Options | TOpenOptions.ofNoChangeDir;
				OpenDialog.HelpContext = Options.DialogOpenHelpContext;
				Result = OpenDialog.Execute();
				if (Result)
					FileName = OpenDialog.FileName;

			}
			finally
			{
				OpenDialog.Free();
			}

			return Result;
		}

		internal void SetOptions(TFileStorageOptions aOptions)
		{
			// A replaced options object is freed, so this instance owns whatever it is given.
			if (!object.Equals((object)FOptions , (object)aOptions))
			{
				FOptions.Free();
				FOptions = aOptions;
			}

			// Assigning null frees the old options and falls back to fresh defaults, so Options is
			// never null afterwards.
			if (FOptions == null)
				FOptions = new TFileStorageOptions();

		}

		internal void SetUseLockingFile([In]bool Value)
		{
			if (FUseLockingFile != Value)
			{
				FUseLockingFile = Value;
				// Turning locking off releases any held lock at once; turning it on takes no lock
				// until the next OpenSaveFile.
				if (!FUseLockingFile)
					CloseSaveFile();

			}

		}

		internal void SetFileName([In]string Value)
		{
			// The ordinal compare treats null and empty as equal, so switching between them is not
			// a change.
			if (string.CompareOrdinal(FFileName ?? "", Value ?? "") != 0)
			{
				if (FSaveFileOpen)
					throw new Exception("TFileStorage.SetFileName: File open");

				FFileName = Value;
			}

		}

		internal static void SetUseMRUFileList([In]bool Value)
		{
			FUseMRUFileList = Value;
			// The list is created the first time it is enabled; disabling keeps the existing list.
			if (FUseMRUFileList && (FMRUFileList == null))
				InitMRUFileList();

		}

		public TFileStorage(object Owner)
		{
			FOwner = Owner;
			FOptions = new TFileStorageOptions();
			FMetaDataUtils = new TFileStorageMetaDataUtils(this);
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				// Releases the file lock before the options are freed; Disposed_ makes later calls
				// do nothing.
				CloseSaveFile();
				FOptions.Free();
				Disposed_ = true;
			}

		}

		public bool Save(IStorageWriteEntry StorageWriteEntry, [DefaultParameterValue(false)]bool SaveAs)
		{
			bool Result = false;
			TStorageMetaData MetaData;
			Exception E;
			TWriteSettings Settings;
			IInterfaceList StorageWriteEntryList;
			string NewFileName;
			NewFileName = FFileName;
			// Either hook can veto the save; DoInitFileName may also replace the name and switch
			// SaveAs on or off.
			if (Options.DoOkToWrite(FOwner) && Options.DoInitFileName(FOwner, ref NewFileName, ref SaveAs))
			{
				Result = true;
				// A name must be chosen when SaveAs is set or the current name is invalid (for
				// example empty before a first save); otherwise the current file is overwritten
				// without the overwrite prompt.
				if (SaveAs || !TFileUtils.IsValidFileName(SysUtils.ExtractFileName(NewFileName), SysUtils.ExtractFilePath(NewFileName)))
				{
					// A hook may compose the path itself and set Result; the dialog opens only
					// when it declines.
					if (!Options.DoUseExtPathCompose(FOwner, ref NewFileName, ref Result))
						Result = ShowSaveDlg(ref NewFileName);

					if (Result)
						Options.DoPostPath(FOwner, ref NewFileName, ref Result);

					if (Result && SysUtils.FileExists(NewFileName))
						Result = Options.DoOkToOverwrite(FOwner, NewFileName, SaveAs);

				}

				if (Result)
				{
					if (Options.DoPreSave(FOwner, NewFileName, SaveAs))
					{
						MetaData = new TStorageMetaData();
						Settings = new TWriteSettings();
						StorageWriteEntryList = new TInterfaceList();
						StorageWriteEntryList.Add(StorageWriteEntry);
						TScreenCursorStack.PushScreenCursor(Borland.Vcl.Units.Controls.crHourGlass);
						try
						{
							MetaData.Description = FileDescription;
							Options.DoInitMetaData(FOwner, MetaData);
							Options.DoInitWriteSettings(FOwner, Settings);
							// Releases the lock on the previous file before writing, since the
							// target may be that same file.
							CloseSaveFile();
							// The write is retried for as long as DoHandleException returns true;
							// if it returns false, the original exception propagates.
							while (true)
							{
								try
								{
									TStorageManager.SaveFile(StorageWriteEntryList, MetaData, NewFileName, FMetaDataUtils, Settings);
									E = null;
									break;
								}
								catch (Exception SaveError)
								{
									E = SaveError;
									if (!Options.DoHandleException(FOwner, E, false))
										throw;

									E = null;
								}
							}

							// The new name is adopted and locked only after a successful write.
							FFileName = NewFileName;
							OpenSaveFile();
							if (FUseMRUFileList && Options.AddToMRUOnSave)
							{
								FMRUFileList.AddItem(FFileName);
								FMRUFileList.Save();
							}

						}
						finally
						{
							// Runs even when a save error propagates, so the hourglass cursor is
							// always popped.
							TScreenCursorStack.PopScreenCursor();
							Settings.Free();
							MetaData.Free();
						}

						// The event and DoPostSave are reached only after a successful write.
						TFileStorageEventManager.GetInstance().FireEvent(TFileStorageEventType.fsetSave, FOwner);
						Options.DoPostSave(FOwner, FFileName, SaveAs);
					}
					else
						Result = false;
				}

			}

			return Result;
		}

		/// <summary>
		/// Writes to an arbitrary file without touching FFileName, the lock, the MRU list or
		/// events, and with no retry.
		/// </summary>
		public void AutoSave([In]IStorageWriteEntry StorageWriteEntry, string FileName)
		{
			TWriteSettings Settings;
			TStorageMetaData MetaData;
			IInterfaceList StorageWriteEntryList;
			string Progress;
			// Each digit records a stage that was reached: 1 lists built, 2 a metadata hook
			// assigned, 3 hooks done, 4 written, 5 cleanup ran. A failure inside SaveFile with a
			// hook assigned therefore reports "[1235]", because the finally block runs before the
			// catch.
			Progress = "";
			try
			{
				MetaData = new TStorageMetaData();
				Settings = new TWriteSettings();
				Settings.AutoSaveInProgress = true;
				StorageWriteEntryList = new TInterfaceList();
				StorageWriteEntryList.Add(StorageWriteEntry);
				Progress += "1";
				try
				{
					if (Options.OnInitMetaData != null)
						Progress += "2";

					Options.DoInitMetaData(FOwner, MetaData);
					Options.DoInitWriteSettings(FOwner, Settings);
					Progress += "3";
					TStorageManager.SaveFile(StorageWriteEntryList, MetaData, FileName, FMetaDataUtils, Settings);
					Progress += "4";
				}
				finally
				{
					Settings.Free();
					MetaData.Free();
					Progress += "5";
				}

			}
			catch (Exception AutoSaveError)
			{
				Exception TheException;
				TheException = AutoSaveError;
				throw new Exception("[" + Progress + "] [" + TheException.GetType().Name + "]" + TheException.Message);
			}

		}

		public bool Open(ref string aFileName)
		{
			bool Result = false;
			Exception E;
			// An empty name or a folder opens the dialog; a name that does not exist as a file
			// returns false with no dialog.
			if (string.IsNullOrEmpty(aFileName) || SysUtils.DirectoryExists(aFileName))
				Result = ShowOpenDlg(ref aFileName);
			else
				Result = SysUtils.FileExists(aFileName);

			if (Result)
			{
				if (Options.DoPreOpen(FOwner, ref aFileName))
				{
					// FMetaData is set before loading and its description is read afterwards;
					// LoadFile receives FMetaDataUtils, which was built with this instance.
					FMetaData = new TStorageMetaData();
					try
					{
						while (true)
						{
							try
							{
								TStorageManager.LoadFile(aFileName, FMetaDataUtils, FOwner);
								E = null;
								break;
							}
							catch (Exception LoadError)
							{
								E = LoadError;
								// True tells the handler that the failure happened while reading;
								// returning true retries the load.
								if (!Options.DoHandleException(FOwner, E, true))
									throw;

								E = null;
							}
						}

						// The lock moves from the old file to the new one only after a successful
						// load.
						CloseSaveFile();
						FFileName = aFileName;
						FFileDescription = FMetaData.Description;
						OpenSaveFile();
						if (FUseMRUFileList && Options.AddToMRUOnOpen)
						{
							FMRUFileList.AddItem(FFileName);
							FMRUFileList.Save();
						}

						TFileStorageEventManager.GetInstance().FireEvent(TFileStorageEventType.fsetOpen, FOwner);
						// DoPostOpen sees the metadata before the finally block frees it.
						Options.DoPostOpen(FOwner, FFileName, FMetaData);
					}
					finally
					{
						object MetaDataObject;
						MetaDataObject = FMetaData;
						SysUtils.FreeAndNil(ref MetaDataObject);
						FMetaData = MetaDataObject as TStorageMetaData;
					}

				}
				else
					Result = false;

			}

			return Result;
		}

		public bool AutoOpen(string aFileName)
		{
			bool Result = false;
			bool old_UseMRUFileList;
			if (SysUtils.FileExists(aFileName))
			{
				// While Open runs, the shared MRU flag is off for every instance, and it is
				// restored even on error.
				old_UseMRUFileList = FUseMRUFileList;
				try
				{
					FUseMRUFileList = false;
					Result = Open(ref aFileName);
					// The load's data is kept, but the name and lock are dropped, so the next Save
					// asks for a name. The open event still fires inside Open.
					CloseSaveFile();
					FFileName = "";
				}
				finally
				{
					FUseMRUFileList = old_UseMRUFileList;
				}

			}

			return Result;
		}

		public void OpenSaveFile()
		{
			if (FUseLockingFile)
			{
				// Repeated calls take the lock only once.
				if (!FSaveFileOpen)
					TStorageManager.LockFile(FFileName);

				FSaveFileOpen = true;
			}

		}

		public void CloseSaveFile()
		{
			if (FSaveFileOpen)
				TStorageManager.UnlockFile(FFileName);

			FSaveFileOpen = false;
		}

		public static void InitMRUFileList()
		{
			FUseMRUFileList = true;
			// Each call replaces the previous list with a new one, reading its maximum size before
			// loading its entries.
			FMRUFileList = new TMRUFileList(null);
			FMRUFileList.ReadMaximum();
			FMRUFileList.Load();
		}

		public static TMRUFileList GetMRUFileListInstance()
		{
			TMRUFileList Result = default(TMRUFileList);
			// The flag can also be set through the UseMRUFileList setter, which creates the list
			// if it is missing.
			if (!FUseMRUFileList)
				throw new Exception("MERUFileList is not initialized with a call to TFileStorage.InitMRUFileList.");

			Result = FMRUFileList;
			return Result;
		}

		[Browsable(false)]
		public static bool UseMRUFileList
		{
			get
			{
				bool Result = default(bool);
				Result = FUseMRUFileList;
				return Result;
			}
			[param: In]
			set
			{
				SetUseMRUFileList(value);
			}
		}

		/// <summary>
		/// Adopts a file name as if it had been opened, without loading data, and then runs the
		/// open-side steps.
		/// </summary>
		public void SetFileStorageOptions(string FileName)
		{
			CloseSaveFile();
			FFileName = FileName;
			OpenSaveFile();
			if (FUseMRUFileList && Options.AddToMRUOnOpen)
			{
				FMRUFileList.AddItem(FileName);
				FMRUFileList.Save();
			}

			TFileStorageEventManager.GetInstance().FireEvent(TFileStorageEventType.fsetOpen, FOwner);
			// FMetaData is null here unless this is called during Open, because Open frees it.
			Options.DoPostOpen(FOwner, FileName, FMetaData);
		}

		[Browsable(false)]
		public TFileStorageOptions Options
		{
			get
			{
				TFileStorageOptions Result = default(TFileStorageOptions);
				Result = FOptions;
				return Result;
			}
			set
			{
				SetOptions(value);
			}
		}

		[Browsable(false)]
		public string FileName
		{
			get
			{
				string Result = default(string);
				Result = FFileName;
				return Result;
			}
			[param: In]
			set
			{
				SetFileName(value);
			}
		}

		[Browsable(false)]
		public string FileDescription
		{
			get
			{
				string Result = default(string);
				Result = FFileDescription;
				return Result;
			}
			set
			{
				FFileDescription = value;
			}
		}

		[Browsable(false)]
		public bool UseBackupFile
		{
			get
			{
				bool Result = default(bool);
				Result = FUseBackupFile;
				return Result;
			}
			set
			{
				// Only stored here; nothing in this class reads it.
				FUseBackupFile = value;
			}
		}

		[Browsable(false)]
		public bool UseLockingFile
		{
			get
			{
				bool Result = default(bool);
				Result = FUseLockingFile;
				return Result;
			}
			[param: In]
			set
			{
				SetUseLockingFile(value);
			}
		}

		[Browsable(false)]
		public object Data
		{
			get
			{
				object Result = default(object);
				Result = FData;
				return Result;
			}
			set
			{
				// Opaque value kept for the caller and not used by this class.
				FData = value;
			}
		}

		public void Free()
		{
			this.Dispose();
		}
		public Type ClassType(){return GetType();}
		public static string ClassName(Type Self){ return Self.Name;}
		public static bool ClassNameIs(Type Self, [In]string Name){ return ClassName(Self) == Name;}
		public static Type ClassParent(Type Self){ return Self.BaseType;}
		public static Type ClassInfo(Type Self){ return Self;}
		/// <summary>
		/// Walks the BaseType chain, so a type counts as inheriting from itself.
		/// </summary>
		public static bool InheritsFrom(Type Self, Type AClass){
		Type t = Self;
		while (true) {
			if (t == null)
				return false;
			if (t == AClass)
				return true;
			t = t.BaseType;
		} 		}
		/// <summary>
		/// GetMethod throws AmbiguousMatchException when several overloads share the name.
		/// </summary>
		public static MemberInfo MethodAddress(Type Self, [In]string AName){ return Self.GetMethod(AName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);}
		/// <summary>
		/// A null member gives an empty string.
		/// </summary>
		public static string MethodName(Type Self, MemberInfo ACode){ return ACode != null ? ACode.Name : "";}
		public object FieldAddress([In]string AName){ return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);}
		public void Dispatch(ref object Message){ Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);}
	}

}
