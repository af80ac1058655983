using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace WelveLio
{
    /// <summary>Raised when a settings object is used before it is set up.</summary>
    [TUnitName("WelveLio")]
    public class EMEPSettingsException : Exception
    {
        public EMEPSettingsException(string Msg) : base(Msg) { }
    }

    /// <summary>
    /// Settings of the program itself, independent of the user profile that TMEPSettings serves:
    /// the main form's bounds, the temp folder. They live in the current user's registry under
    /// \Software\&lt;program name&gt;\AppSettings\, one value per name. The unit creates the one
    /// instance (CYVEVIAAppSettingsInstance) at start-up; the static Read/Write go through it.
    /// </summary>
    [TUnitName("WelveLio")]
    public class TMEPAppSettings
    {
        public static TMEPAppSettings CYVEVIAAppSettingsInstance;
        internal string FKey;

        public TMEPAppSettings()
        {
            FKey = "\\Software\\" + SysUtils.ChangeFileExt(SysUtils.ExtractFileName(Borland.Delphi.Units.System.ParamStr(0)), "") + "\\AppSettings\\";
        }

        internal static TMEPAppSettings Instance
        {
            get
            {
                if (CYVEVIAAppSettingsInstance == null)
                    throw new EMEPSettingsException("TMEPAppSettings used after the unit WelveLio was finalized");
                return CYVEVIAAppSettingsInstance;
            }
        }

        internal string ReadValue(string Ident, string Default, bool aReplaceBackslash)
        {
            TRegistry Reg = new TRegistry();
            try
            {
                string Name = Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash);
                if (Reg.OpenKeyReadOnly(FKey) && Reg.ValueExists(Name))
                    return Reg.ReadString(Name);
                return Default;
            }
            finally
            {
                Reg.Free();
            }
        }

        internal void WriteValue(string Ident, string Value, bool aReplaceBackslash)
        {
            TRegistry Reg = new TRegistry();
            try
            {
                if (Reg.OpenKey(FKey, true))
                    Reg.WriteString(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash), Value);
            }
            finally
            {
                Reg.Free();
            }
        }

        public static string Read([In] string Ident, [In] string Default, bool aReplaceBackslash = false)
        {
            return Instance.ReadValue(Ident, Default, aReplaceBackslash);
        }

        public static int Read([In] string Ident, int Default, bool aReplaceBackslash = false)
        {
            return SysUtils.StrToIntDef(Instance.ReadValue(Ident, SysUtils.IntToStr(Default), aReplaceBackslash), Default);
        }

        public static void Write([In] string Ident, [In] string Value, bool aReplaceBackslash = false)
        {
            Instance.WriteValue(Ident, Value, aReplaceBackslash);
        }

        public static void Write([In] string Ident, int Value, bool aReplaceBackslash = false)
        {
            Instance.WriteValue(Ident, SysUtils.IntToStr(Value), aReplaceBackslash);
        }
    }
}
