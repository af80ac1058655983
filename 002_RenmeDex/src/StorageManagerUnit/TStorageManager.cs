using System;
using System.Collections.Generic;
using System.IO;
using Borland.Delphi;
using Borland.Vcl;
using CYVEVIACryptUnit;
using Ionic.Zip;
using StorageTypes;

namespace StorageManagerUnit
{
    /// <summary>
    /// Reads and writes storage files. A storage file is a zip archive: each IStorageWriteEntry is
    /// one archive entry, and the metadata (name=value lines) is kept scrambled by TCrypt in the
    /// archive comment. An open document is locked by holding the file open for reading only.
    /// </summary>
    [TUnitName("StorageManagerUnit")]
    public class TStorageManager
    {
        public const string cCreated = "Created";
        public const string cLastModified = "LastModified";
        public const string cDateTimeFormat = "yyyy-MM-dd HH:mm";

        private static readonly Dictionary<string, FileStream> FLockedFiles = new Dictionary<string, FileStream>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Writes every entry of StorageWriteEntryList and MetaData to FileName. The archive is
        /// written beside the target first and then moved over it, so a failed write leaves the old
        /// file as it was. Unless an automatic save is in progress, Created is kept from the old
        /// file (or set now) and LastModified is set to now.
        /// </summary>
        public static void SaveFile(IInterfaceList StorageWriteEntryList, TStorageMetaData MetaData, string FileName, IMetaDataUtils MetaDataUtils, TWriteSettings Settings)
        {
            if (Settings == null || !Settings.AutoSaveInProgress)
            {
                string Now = DateTime.Now.ToString(cDateTimeFormat, System.Globalization.CultureInfo.InvariantCulture);
                if (MetaData.get_MetaData(cCreated) == "")
                {
                    string Created = "";
                    if (File.Exists(FileName))
                    {
                        try
                        {
                            TStorageMetaData OldMetaData = new TStorageMetaData();
                            GetFileMetaData(FileName, OldMetaData, null);
                            Created = OldMetaData.get_MetaData(cCreated);
                        }
                        catch (Exception)
                        {
                            // A target that is no storage file is simply overwritten.
                        }
                    }

                    MetaData.set_MetaData(cCreated, Created != "" ? Created : Now);
                }

                MetaData.set_MetaData(cLastModified, Now);
            }

            string TempFileName = FileName + ".tmp";
            using (ZipFile Zip = new ZipFile())
            {
                for (int I = 0; I < StorageWriteEntryList.Count; I++)
                {
                    IStorageWriteEntry Entry = (IStorageWriteEntry)StorageWriteEntryList[I];
                    TMemoryStream Stream = new TMemoryStream();
                    Entry.WriteEntry(Stream);
                    Zip.AddEntry(Entry.GetEntryName(), Stream.ToArray());
                }

                Zip.Comment = TCrypt.SimpleEncrypt(MetaData.Text);
                Zip.Save(TempFileName);
            }

            if (File.Exists(FileName))
                File.Delete(FileName);
            File.Move(TempFileName, FileName);
        }

        /// <summary>
        /// Reads FileName: its metadata goes to MetaDataUtils, each entry to Owner when Owner is an
        /// IStorageReadEntry.
        /// </summary>
        public static void LoadFile(string FileName, IMetaDataUtils MetaDataUtils, object Owner)
        {
            TStorageMetaData MetaData = new TStorageMetaData();
            using (ZipFile Zip = ReadZip(FileName))
            {
                MetaData.Text = DecryptComment(Zip);
                IStorageReadEntry Reader = Owner as IStorageReadEntry;
                if (Reader != null)
                {
                    foreach (ZipEntry Entry in Zip)
                    {
                        if (Entry.IsDirectory)
                            continue;

                        TMemoryStream Stream = new TMemoryStream();
                        Entry.Extract(Stream);
                        Stream.Position = 0;
                        Reader.ReadEntry(Entry.FileName, Stream);
                    }
                }
            }

            if (MetaDataUtils != null)
                MetaDataUtils.ReadMetaData(MetaData);
        }

        /// <summary>Reads only the metadata of FileName into MetaData (and hands it to MetaDataUtils when given).</summary>
        public static void GetFileMetaData(string FileName, TStorageMetaData MetaData, IMetaDataUtils MetaDataUtils)
        {
            using (ZipFile Zip = ReadZip(FileName))
                MetaData.Text = DecryptComment(Zip);

            if (MetaDataUtils != null)
                MetaDataUtils.ReadMetaData(MetaData);
        }

        /// <summary>
        /// Locks FileName for this program: the file stays open for reading, so others can read it
        /// but neither write it nor lock it. Raises when the file is locked already.
        /// </summary>
        public static void LockFile(string FileName)
        {
            string Key = Path.GetFullPath(FileName);
            lock (FLockedFiles)
            {
                if (FLockedFiles.ContainsKey(Key))
                    throw new IOException(string.Format("The file {0} is in use.", FileName));

                FileStream Stream;
                try
                {
                    Stream = new FileStream(Key, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                }
                catch (IOException E)
                {
                    throw new IOException(string.Format("The file {0} is in use.", FileName), E);
                }

                FLockedFiles.Add(Key, Stream);
            }
        }

        /// <summary>Releases a lock taken by LockFile; a file that is not locked is left alone.</summary>
        public static void UnlockFile(string FileName)
        {
            string Key = Path.GetFullPath(FileName);
            lock (FLockedFiles)
            {
                FileStream Stream;
                if (FLockedFiles.TryGetValue(Key, out Stream))
                {
                    FLockedFiles.Remove(Key);
                    Stream.Dispose();
                }
            }
        }

        private static ZipFile ReadZip(string FileName)
        {
            if (!File.Exists(FileName))
                throw new EFOpenError(string.Format("Cannot open file \"{0}\". The file does not exist.", FileName));

            try
            {
                using (FileStream Stream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    MemoryStream Copy = new MemoryStream();
                    Stream.CopyTo(Copy);
                    Copy.Position = 0;
                    return ZipFile.Read(Copy);
                }
            }
            catch (ZipException E)
            {
                throw new EReadError(string.Format("{0} is not a valid file: {1}", FileName, E.Message));
            }
        }

        private static string DecryptComment(ZipFile Zip)
        {
            string Comment = Zip.Comment ?? "";
            return Comment.Length > 0 ? TCrypt.SimpleDecrypt(Comment) : "";
        }
    }
}
