using System;
using System.IO;
using System.Text;
using Borland.Vcl;
using DotNetZipLibraryImplUnit;
using FileStorageUnit;
using IxveTix;
using StorageTypes;
using VelraLin;
using WelveLio;

namespace DelphiLibraryExample
{
    /// <summary>
    /// One short example of the Delphi library parts, on a folder it makes (the first argument, else a new
    /// folder under the temp folder): 002's settings file, 020's file storage (store a file, lock it, the
    /// recent-files list) and 002's zip archive of that folder. It prints what each returns.
    /// </summary>
    public static class Program
    {
        /// <summary>The document that the file storage stores: one text entry.</summary>
        private sealed class TextEntry : IStorageWriteEntry, IStorageReadEntry
        {
            public string Text;
            public string GetEntryName() => "document.txt";
            public void WriteEntry(TStream Stream) { var bytes = Encoding.UTF8.GetBytes(Text); Stream.Write(bytes, 0, bytes.Length); }
            public void ReadEntry(string EntryName, TStream Stream) { Text = new StreamReader(Stream, Encoding.UTF8).ReadToEnd(); }
        }

        public static int Main(string[] args)
        {
            string folder = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "delphi-example-" + Guid.NewGuid().ToString("N")));
            Directory.CreateDirectory(folder);
            Console.WriteLine("Folder: " + folder);

            // 002's settings: the master INI file (an installation puts it beside the program) that the MASTER
            // user of a network installation reads and writes directly.
            File.WriteAllText(Path.Combine(folder, "EXMASTER.INI"), "[General]\r\nName=Example\r\n");
            TMEPSettings.InitGlobal("CyveviaExample", "Example", folder + Path.DirectorySeparatorChar, "EX", "1.0", "MASTER", true);
            TMEPSettings settings = TMEPSettings.GetInstance();
            settings.WriteString("Print", "Printer", "Laser", false);
            settings.WriteInteger("Print", "Copies", 2, false);
            Console.WriteLine("Settings: Printer=" + settings.ReadString("Print", "Printer", "", false)
                + ", Copies=" + settings.ReadInteger("Print", "Copies", 1, false)
                + ", Missing=" + settings.ReadString("Print", "Missing", "(default)", false));

            // 020's file storage: store a document with a locking file, then open it while it is locked and
            // after it is released; the recent-files list remembers it.
            TFileStorage.UseMRUFileList = true;
            string fileName = Path.Combine(folder, "Customer.dok");
            var writer = new TextEntry { Text = "Annual accounts 2026" };
            var saving = new TFileStorage(writer) { UseLockingFile = true, FileDescription = "Annual accounts" };
            saving.FileName = fileName;
            Console.WriteLine("Store " + Path.GetFileName(fileName) + ": " + saving.Save(writer, false));

            var reader = new TextEntry();
            var opening = new TFileStorage(reader) { UseLockingFile = true };
            string name = fileName;
            try
            {
                opening.Open(ref name);
                Console.WriteLine("Open while locked: opened");
            }
            catch (IOException e)
            {
                Console.WriteLine("Open while locked: refused (" + e.Message + ")");
            }
            saving.Free();
            Console.WriteLine("Open after release: " + opening.Open(ref name) + ", text \"" + reader.Text + "\", description \"" + opening.FileDescription + "\"");
            opening.Free();
            var recent = TFileStorage.GetMRUFileListInstance();
            for (int i = 0; i < recent.Count; i++) Console.WriteLine("Recent file " + (i + 1) + ": " + recent.get_Items(i));

            // 002's zip archive of the folder's files, then its entries read back.
            var files = new TStringList();
            TFileUtils.GetFilesInDirectory(folder + Path.DirectorySeparatorChar, "*.*", "", files, true, false);
            string zipName = Path.Combine(Path.GetDirectoryName(folder), Path.GetFileName(folder) + ".zip");
            IZipFile zip = new TDotNetZipLibraryImpl();
            zip.Open(zipName, false);
            zip.Zip(files, folder);
            zip.CommitUpdate();
            zip.Close();
            IZipFile archive = new TDotNetZipLibraryImpl();
            archive.Open(zipName, true);
            Console.WriteLine("Zip " + zipName + ": " + archive.Count + " entries");
            for (int i = 0; i < archive.Count; i++) Console.WriteLine("  " + archive[i].Name);
            archive.Close();
            return 0;
        }
    }
}
