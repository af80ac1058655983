/*
 * Runs a file storage wrapper end to end in a temporary folder, with global settings initialised
 * for a non-master user. TextEntry acts as both writer and reader of one named entry, so the text
 * Save writes through WriteEntry is what Open passes to ReadEntry. The tests cover locking with
 * UseLockingFile, metadata added through an option callback and read back by the storage manager,
 * the error handler's retry flag, and the recent-files list, whose maximum comes from settings. A
 * listener registered with the event manager records the save and open events. The shared
 * collection name keeps this class from running in parallel with the settings tests.
 */
using System;
using System.IO;
using System.Text;
using Borland.Vcl;
using FileStorageUnit;
using StorageManagerUnit;
using StorageTypes;
using WelveLio;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>020's TFileStorage over 002's storage units: save, lock, open, metadata and the recent-files list.</summary>
    [Collection("Delphi settings")]
    public class DelphiStorageTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "delphi-storage-" + Guid.NewGuid().ToString("N"));

        public DelphiStorageTests()
        {
            Directory.CreateDirectory(folder);
            // Storage works with the settings store, so a master INI file and settings for ANNA
            // are set up before each test.
            File.WriteAllText(Path.Combine(folder, "ABCMASTER.INI"), "[General]\r\nName=Test\r\n");
            TMEPSettings.InitGlobal("Company" + Guid.NewGuid().ToString("N"), "Storage", folder + Path.DirectorySeparatorChar, "ABC", "1.0", "ANNA", false);
        }

        public void Dispose()
        {
            // The recent-files switch is static, and turning it off here keeps it from staying on
            // for other tests.
            TFileStorage.UseMRUFileList = false;
            Directory.Delete(folder, true);
        }

        private class TextEntry : IStorageWriteEntry, IStorageReadEntry
        {
            public string Text;
            public string GetEntryName() => "document.txt";
            /// <summary>
            /// Encoding.UTF8.GetBytes writes no byte-order mark, and ReadEntry decodes with the
            /// same encoding.
            /// </summary>
            public void WriteEntry(TStream Stream) { var b = Encoding.UTF8.GetBytes(Text); Stream.Write(b, 0, b.Length); }
            public void ReadEntry(string EntryName, TStream Stream) { Text = new StreamReader(Stream, Encoding.UTF8).ReadToEnd(); }
        }

        [Fact]
        public void FileStorage_SavesLocksAndOpensADocumentAndRemembersIt()
        {
            string fileName = Path.Combine(folder, "Kunde.dok");
            TFileStorage.UseMRUFileList = true;
            var events = new Listener();
            // The event manager is a singleton, so the listener is removed again in finally.
            TFileStorageEventManager.GetInstance().AddListener(events);
            try
            {
                var writer = new TextEntry { Text = "Årsregnskap 2016" };
                var saving = new TFileStorage(writer) { UseLockingFile = true, FileDescription = "Annual accounts" };
                // This callback adds FileVersion 7 to the metadata saved with the file; the end of
                // the test reads it back from the file.
                saving.Options.OnInitMetaData = (owner, metaData) => metaData.set_MetaData("FileVersion", "7");
                saving.FileName = fileName;
                Assert.True(saving.Save(writer, false));

                var reader = new TextEntry();
                var opening = new TFileStorage(reader) { UseLockingFile = true };
                string name = fileName;
                // The saving instance still holds its lock, so a second locking opener gets an
                // IOException.
                Assert.ThrowsAny<IOException>(() => opening.Open(ref name));

                // Free releases the lock, and the same Open call then succeeds.
                saving.Free();
                Assert.True(opening.Open(ref name));
                Assert.Equal("Årsregnskap 2016", reader.Text);
                // The opener never set a description, so this value came back from the file.
                Assert.Equal("Annual accounts", opening.FileDescription);
                // With the recent-files list on, the opened file sits at position 0.
                Assert.Equal(fileName, TFileStorage.GetMRUFileListInstance().get_Items(0));
                // Exactly one save and one open are recorded; the failed open added no event.
                Assert.Equal(new[] { TFileStorageEventType.fsetSave, TFileStorageEventType.fsetOpen }, events.Received.ToArray());
                opening.Free();

                var metaData = new TStorageMetaData();
                // The manager reads metadata straight from the file. Created starts with today's
                // date in yyyy-MM-dd form.
                TStorageManager.GetFileMetaData(fileName, metaData, null);
                Assert.Equal("7", metaData.get_MetaData("FileVersion"));
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), metaData.get_MetaData("Created").Substring(0, 10));
            }
            finally
            {
                TFileStorageEventManager.GetInstance().RemoveListener(events);
            }
        }

        [Fact]
        public void FileStorage_RaisesALoadErrorUnlessTheHandlerAsksToRetry()
        {
            string fileName = Path.Combine(folder, "Broken.dok");
            // Plain text is not a storage file, so without a handler Open raises EReadError.
            File.WriteAllText(fileName, "not a storage file");
            var storage = new TFileStorage(new TextEntry());
            string name = fileName;
            Assert.Throws<EReadError>(() => storage.Open(ref name));

            int tries = 0;
            // On its first call the handler rewrites the file as a valid storage file and sets
            // retry, so Open tries again. tries ending at 1 shows the second attempt did not fail.
            storage.Options.OnHandleException = (object owner, Exception e, bool loading, ref bool retry) =>
            {
                tries++;
                if (tries == 1)
                {
                    var entry = new TextEntry { Text = "mended" };
                    // SaveFile with a one-entry list writes the format Open expects.
                    TStorageManager.SaveFile(new TInterfaceList { entry }, new TStorageMetaData(), fileName, null, new TWriteSettings());
                    retry = true;
                }
            };
            Assert.True(storage.Open(ref name));
            Assert.Equal(1, tries);
        }

        [Fact]
        public void FileStorage_OpeningAnotherDocumentReleasesTheFirstOnesLock()
        {
            string first = Path.Combine(folder, "First.dok");
            string second = Path.Combine(folder, "Second.dok");
            // Both documents are saved and freed without UseLockingFile, so neither is locked when
            // the test starts.
            foreach (string fileName in new[] { first, second })
            {
                var writer = new TextEntry { Text = Path.GetFileName(fileName) };
                var saving = new TFileStorage(writer);
                saving.FileName = fileName;
                Assert.True(saving.Save(writer, false));
                saving.Free();
            }

            var storage = new TFileStorage(new TextEntry()) { UseLockingFile = true };
            string name = first;
            Assert.True(storage.Open(ref name));
            name = second;
            // Opening the second file with the same storage drops that storage's lock on the
            // first.
            Assert.True(storage.Open(ref name));

            var reader = new TextEntry();
            var other = new TFileStorage(reader) { UseLockingFile = true };
            name = first;
            // Because the first lock is gone, a separate locking storage can open and read the
            // first document.
            Assert.True(other.Open(ref name));
            Assert.Equal("First.dok", reader.Text);
            other.Free();
            name = second;
            // storage still locks the second document, so a new locking opener fails on it.
            Assert.ThrowsAny<IOException>(() => new TFileStorage(new TextEntry()) { UseLockingFile = true }.Open(ref name));
            storage.Free();
        }

        [Fact]
        public void MRUFileList_MovesAReopenedFileFirstAndKeepsTheMaximum()
        {
            // A maximum of 2 is written to settings so that ReadMaximum picks it up.
            TMEPSettings.GetInstance().WriteInteger(CyveviaMRUList.TMRUFileList.cSection, CyveviaMRUList.TMRUFileList.cMaximum, 2, false);
            var list = new CyveviaMRUList.TMRUFileList(null);
            list.ReadMaximum();
            list.AddItem("a.dok");
            list.AddItem("b.dok");
            // Trace: a; then b, a. A.DOK matches a ignoring case and moves first as A.DOK, b. Then
            // c pushes b out under the maximum of 2, leaving c, A.DOK.
            list.AddItem("A.DOK");
            list.AddItem("c.dok");
            list.Save();

            var loaded = new CyveviaMRUList.TMRUFileList(null);
            loaded.ReadMaximum();
            // A new list loads what Save stored, which checks persistence rather than memory.
            loaded.Load();
            Assert.Equal(2, loaded.Count);
            Assert.Equal("c.dok", loaded.get_Items(0));
            Assert.Equal("A.DOK", loaded.get_Items(1));
        }

        private class Listener : IFileStorageEventListener
        {
            public readonly System.Collections.Generic.List<TFileStorageEventType> Received = new System.Collections.Generic.List<TFileStorageEventType>();
            /// <summary>
            /// Records each event type in arrival order and ignores Owner.
            /// </summary>
            public void FileStorageEvent(TFileStorageEventType EventType, object Owner) => Received.Add(EventType);
        }
    }
}
