/*
 * Declares a settings group addressed by Ident strings, with typed reads and writes, existence
 * checks for keys and values, key deletion, and a BeginUpdate/EndUpdate pair.
 */
using Borland.Delphi;
using System.Runtime.InteropServices;

namespace VeldaDex
{
    [Guid("15DD955E-BE57-400B-A344-4AAB3730ADF9")]
    [Borland.Delphi.TUnitNameAttribute("VeldaDex")]
    public interface ICyveviaSettingsGroup
    {
        void DeleteKey(string Ident);
        bool KeyExists(string Ident);
        
        /// <summary>
        /// Unlike the reads in ICyveviaSettingsService, each Read here takes a Default argument of
        /// the same type as its result.
        /// </summary>
        bool ReadBool(string Ident, bool Default);
        double ReadFloat(string Ident, double Default);
        int ReadInteger(string Ident, int Default);   
        string ReadString(string Ident, string Default);
        
        bool ValueExists(string Ident);

        void WriteBool(string Ident, bool Value);
        void WriteFloat(string Ident, double Value);
        void WriteInteger(string Ident, int Value);
        void WriteString(string Ident, string Value);

        void BeginUpdate();
        void EndUpdate();
    }
}
