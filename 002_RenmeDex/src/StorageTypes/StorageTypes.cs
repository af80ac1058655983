using System;
using System.Collections.Generic;
using Borland.Delphi;
using Borland.Vcl;

namespace StorageTypes
{
    /// <summary>
    /// The name=value metadata stored with a storage file (description, dates, version and
    /// whatever the application adds). Keys are compared without regard to case.
    /// </summary>
    [TUnitName("StorageTypes")]
    public class TStorageMetaData : IDisposable
    {
        public const string cDescription = "Description";

        internal TStringList FItems;

        public TStorageMetaData()
        {
            FItems = new TStringList();
        }

        /// <summary>The value stored under Name; empty when there is none.</summary>
        public string get_MetaData(string Name)
        {
            return FItems.get_Values(Name);
        }

        /// <summary>Stores Value under Name; an empty value removes the key.</summary>
        public void set_MetaData(string Name, string Value)
        {
            FItems.set_Values(Name, Value);
        }

        public int Count
        {
            get { return FItems.Count; }
        }

        public string get_Names(int Index)
        {
            return FItems.get_Names(Index);
        }

        public string Description
        {
            get { return get_MetaData(cDescription); }
            set { set_MetaData(cDescription, value); }
        }

        /// <summary>The metadata as name=value lines separated by CRLF (no line break after the last).</summary>
        public string Text
        {
            get
            {
                string Result = FItems.Text;
                if (Result.EndsWith("\r\n"))
                    Result = Result.Substring(0, Result.Length - 2);
                return Result;
            }
            set
            {
                FItems.Clear();
                foreach (string Line in (value ?? "").Split(new[] { "\r\n" }, StringSplitOptions.None))
                {
                    if (Line.IndexOf('=') > 0)
                        FItems.Add(Line);
                }
            }
        }

        public void Assign(TStorageMetaData Source)
        {
            Text = Source.Text;
        }

        public void Free()
        {
            Dispose();
        }

        public void Dispose()
        {
            FItems.Clear();
        }
    }

    /// <summary>How a storage file is written.</summary>
    [TUnitName("StorageTypes")]
    public class TWriteSettings : IDisposable
    {
        /// <summary>True while an automatic save writes its copy; the metadata dates are then left as given.</summary>
        public bool AutoSaveInProgress;

        public void Free()
        {
            Dispose();
        }

        public void Dispose()
        {
        }
    }

    /// <summary>One named part of a storage file that an application writes.</summary>
    public interface IStorageWriteEntry
    {
        string GetEntryName();
        void WriteEntry(TStream Stream);
    }

    /// <summary>Receives the named parts of a storage file when it is loaded (the owner passed to LoadFile).</summary>
    public interface IStorageReadEntry
    {
        void ReadEntry(string EntryName, TStream Stream);
    }

    /// <summary>Receives the metadata read from a storage file.</summary>
    public interface IMetaDataUtils
    {
        void ReadMetaData(TStorageMetaData MetaData);
    }
}
