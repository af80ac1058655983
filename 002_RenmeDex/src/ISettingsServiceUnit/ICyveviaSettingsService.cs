/*
 * Declares a keyed settings store: OpenKey takes a CanCreate flag, and named bool, float, integer
 * and string values can be read, written, tested for existence and deleted.
 */
using Borland.Vcl;

namespace ISettingsServiceUnit
{
    [System.Runtime.InteropServices.GuidAttribute("90205F20-E5A6-4E12-8212-1B261156D688")]
    [Borland.Delphi.TUnitNameAttribute("ISettingsServiceUnit")]
    public interface ICyveviaSettingsService
    {
        bool OpenKey(string Key, bool CanCreate);
        bool ValueExists(string Name);
        bool DeleteValue(string Name);
        bool DeleteKey(string Key);
        /// <summary>
        /// Fills a TStrings list that the caller passes in instead of returning a new collection.
        /// </summary>
        void GetValueNames(TStrings Strings);
        void CloseKey();
        bool ReadBool(string Name);
        void WriteBool(string Name, bool Value);
        double ReadFloat(string Name);
        void WriteFloat(string Name, double Value);
        int ReadInteger(string Name);
        void WriteInteger(string Name, int Value);
        string ReadString(string Name);
        void WriteString(string Name, string Value);
        string GetKey(string Name);
    }
}
