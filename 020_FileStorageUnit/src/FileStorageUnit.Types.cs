/*
 * Gives a file-storage object the hooks, the shared most-recently-used list and the app-wide
 * notices it needs around saving and opening files. TFileStorageOptions holds the dialog settings
 * and the On* handlers, and each Do* method passes the caller's question to its handler through
 * ref parameters before returning the answer. TFileStorageMetaDataUtils copies metadata that has
 * been read into the metadata object held by the TFileStorage it was built with.
 * TFileStorageEventManager is one shared object that forwards each save or open notice to every
 * registered listener. The partial TFileStorage adds one MRU list that all storages share.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
namespace FileStorageUnit
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using CyveviaMRUList;
	using StorageTypes;

	/// <summary>
	/// Handlers answer through their ref parameters. Each Do* method first puts a default in those
	/// parameters, so a handler that leaves one untouched keeps the default.
	/// </summary>
	public delegate void TFileStorageOkEvent(object Owner, ref bool Ok);
	public delegate void TFileStorageFileNameEvent(object Owner, ref string FileName, ref bool Ok);
	public delegate void TFileStorageSaveEvent(object Owner, string FileName, bool SaveAs, ref bool Ok);
	public delegate void TFileStoragePostSaveEvent(object Owner, string FileName, bool SaveAs);
	public delegate void TFileStoragePostOpenEvent(object Owner, string FileName, TStorageMetaData MetaData);
	public delegate void TFileStorageMetaDataEvent(object Owner, TStorageMetaData MetaData);
	public delegate void TFileStorageWriteSettingsEvent(object Owner, TWriteSettings Settings);
	public delegate void TFileStorageExceptionEvent(object Owner, Exception E, bool Loading, ref bool Retry);
	public delegate void TFileStorageInitFileNameEvent(object Owner, ref string FileName, ref bool SaveAs, ref bool Ok);
	public delegate void TFileStorageExtPathEvent(object Owner, ref string FileName, ref bool Ok, ref bool Handled);

	/// <summary>
	/// What a TFileStorage asks its application: each Do* method calls the matching On* handler
	/// when one is set and otherwise gives the default answer.
	/// </summary>
	[TUnitName("FileStorageUnit")]
	public class TFileStorageOptions : IDisposable
	{
		public string DialogFileFilter = "";
		public int DialogFileFilterIndex = 1;
		public string DefaultFileExtention = "";
		public int DialogSaveHelpContext;
		public int DialogOpenHelpContext;
		public bool AddToMRUOnSave = true;
		public bool AddToMRUOnOpen = true;

		public TFileStorageOkEvent OnOkToWrite;
		public TFileStorageInitFileNameEvent OnInitFileName;
		public TFileStorageExtPathEvent OnUseExtPathCompose;
		public TFileStorageFileNameEvent OnPostPath;
		public TFileStorageSaveEvent OnOkToOverwrite;
		public TFileStorageSaveEvent OnPreSave;
		public TFileStoragePostSaveEvent OnPostSave;
		public TFileStorageMetaDataEvent OnInitMetaData;
		public TFileStorageWriteSettingsEvent OnInitWriteSettings;
		public TFileStorageExceptionEvent OnHandleException;
		public TFileStorageFileNameEvent OnPreOpen;
		public TFileStoragePostOpenEvent OnPostOpen;

		public bool DoOkToWrite(object Owner)
		{
			// Result starts as true, so writing is allowed when there is no handler or when the
			// handler does not change Ok.
			bool Result = true;
			if (OnOkToWrite != null)
				OnOkToWrite(Owner, ref Result);
			return Result;
		}

		/// <summary>
		/// FileName and SaveAs go through the handler by reference, and any change the handler
		/// makes is returned to the caller. Without a handler, both come back unchanged and the
		/// result is true.
		/// </summary>
		public bool DoInitFileName(object Owner, ref string FileName, ref bool SaveAs)
		{
			bool Result = true;
			if (OnInitFileName != null)
				OnInitFileName(Owner, ref FileName, ref SaveAs, ref Result);
			return Result;
		}

		/// <summary>True when the handler composed the path itself (Ok then tells whether to go on); false shows the save dialog.</summary>
		public bool DoUseExtPathCompose(object Owner, ref string FileName, ref bool Ok)
		{
			// Handled starts as false, so the save dialog is used unless a handler sets it. The
			// caller's Ok is passed through and stays unchanged when there is no handler.
			bool Handled = false;
			if (OnUseExtPathCompose != null)
				OnUseExtPathCompose(Owner, ref FileName, ref Ok, ref Handled);
			return Handled;
		}

		public void DoPostPath(object Owner, ref string FileName, ref bool Ok)
		{
			// This method has no return value. Any change to FileName or Ok reaches the caller
			// through the ref parameters, and without a handler both stay as they were.
			if (OnPostPath != null)
				OnPostPath(Owner, ref FileName, ref Ok);
		}

		/// <summary>Without a handler the user is asked whether the existing file may be replaced.</summary>
		public bool DoOkToOverwrite(object Owner, string FileName, bool SaveAs)
		{
			// With a handler, the answer starts as true and no dialog is shown. Without one, only
			// a Yes from the user gives true, and any other result of the dialog gives false.
			bool Result;
			if (OnOkToOverwrite != null)
			{
				Result = true;
				OnOkToOverwrite(Owner, FileName, SaveAs, ref Result);
			}
			else
				Result = Dialogs.MessageDlg(SysUtils.Format("%s already exists.\r\nDo you want to replace it?", new object[] { FileName }),
					TMsgDlgType.mtConfirmation, TMsgDlgButtons.mbYes | TMsgDlgButtons.mbNo, 0) == TModalResult.mrYes;
			return Result;
		}

		public bool DoPreSave(object Owner, string FileName, bool SaveAs)
		{
			bool Result = true;
			if (OnPreSave != null)
				OnPreSave(Owner, FileName, SaveAs, ref Result);
			return Result;
		}

		public void DoPostSave(object Owner, string FileName, bool SaveAs)
		{
			if (OnPostSave != null)
				OnPostSave(Owner, FileName, SaveAs);
		}

		public void DoInitMetaData(object Owner, TStorageMetaData MetaData)
		{
			if (OnInitMetaData != null)
				OnInitMetaData(Owner, MetaData);
		}

		public void DoInitWriteSettings(object Owner, TWriteSettings Settings)
		{
			if (OnInitWriteSettings != null)
				OnInitWriteSettings(Owner, Settings);
		}

		/// <summary>True when the handler wants the failed read or write tried again; without a handler the error is raised.</summary>
		public bool DoHandleException(object Owner, Exception E, bool Loading)
		{
			// Retry starts as false, so the caller gets false when there is no handler or when the
			// handler leaves Retry alone.
			bool Retry = false;
			if (OnHandleException != null)
				OnHandleException(Owner, E, Loading, ref Retry);
			return Retry;
		}

		public bool DoPreOpen(object Owner, ref string FileName)
		{
			// The handler may replace FileName before the file is opened. The result starts as
			// true, so opening goes ahead unless the handler sets Ok to false.
			bool Result = true;
			if (OnPreOpen != null)
				OnPreOpen(Owner, ref FileName, ref Result);
			return Result;
		}

		public void DoPostOpen(object Owner, string FileName, TStorageMetaData MetaData)
		{
			if (OnPostOpen != null)
				OnPostOpen(Owner, FileName, MetaData);
		}

		public void Free()
		{
			Dispose();
		}

		public virtual void Dispose()
		{
		}
	}

	/// <summary>Hands the metadata read from a file to the TFileStorage that opened it.</summary>
	[TUnitName("FileStorageUnit")]
	public class TFileStorageMetaDataUtils : IMetaDataUtils
	{
		/// <summary>
		/// The storage whose own FMetaData receives the values that ReadMetaData is given.
		/// </summary>
		internal TFileStorage FFileStorage;

		public TFileStorageMetaDataUtils(TFileStorage FileStorage)
		{
			FFileStorage = FileStorage;
		}

		public void ReadMetaData(TStorageMetaData MetaData)
		{
			// The values are assigned into the storage's existing object. When FMetaData is null,
			// the metadata that was read is dropped and no new object is created.
			if (FFileStorage.FMetaData != null)
				FFileStorage.FMetaData.Assign(MetaData);
		}
	}

	public enum TFileStorageEventType { fsetSave, fsetOpen }

	public interface IFileStorageEventListener
	{
		void FileStorageEvent(TFileStorageEventType EventType, object Owner);
	}

	/// <summary>Tells every registered listener that some TFileStorage saved or opened a file.</summary>
	[TUnitName("FileStorageUnit")]
	public class TFileStorageEventManager
	{
		/// <summary>
		/// Created on the first GetInstance call and then returned by every later call, so all
		/// storages report to the same listener list.
		/// </summary>
		private static TFileStorageEventManager FInstance;
		internal readonly List<IFileStorageEventListener> FListeners = new List<IFileStorageEventListener>();

		public static TFileStorageEventManager GetInstance()
		{
			if (FInstance == null)
				FInstance = new TFileStorageEventManager();
			return FInstance;
		}

		public void AddListener(IFileStorageEventListener Listener)
		{
			// The Contains check keeps a listener from being registered twice, so it is called
			// once for each event.
			if (!FListeners.Contains(Listener))
				FListeners.Add(Listener);
		}

		public void RemoveListener(IFileStorageEventListener Listener)
		{
			// List.Remove returns false and changes nothing when the listener was never added.
			FListeners.Remove(Listener);
		}

		public void FireEvent(TFileStorageEventType EventType, object Owner)
		{
			// The loop runs over a copy of the list, so a listener can add or remove listeners
			// during its call. Changing the list itself while enumerating it would throw
			// InvalidOperationException.
			foreach (IFileStorageEventListener Listener in FListeners.ToArray())
				Listener.FileStorageEvent(EventType, Owner);
		}
	}

	public partial class TFileStorage
	{
		/// <summary>
		/// A static field, so there is one MRU list for every TFileStorage instance rather than one
		/// per storage.
		/// </summary>
		internal static TMRUFileList FMRUFileList;
	}
}
