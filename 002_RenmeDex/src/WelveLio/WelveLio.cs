/*
 * Escapes and unescapes backslashes in strings, and tears down the settings singletons.
 * ReplaceBackslash rewrites backslashes and '#' into an escaped form that RestoreBackslash
 * decodes, where "#0" stands for a backslash and "##" for '#'. Initialization creates the
 * TMEPAppSettings instance. Finalization frees the settings, app-settings and common-settings
 * instances in that order and leaves their fields null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Borland.Delphi;
using BSA = Borland.Delphi.Units.System;
using D = Borland.Vcl.Units.SysUtils;
using MC = Borland.Vcl.Units.Classes;
using Win = Borland.Vcl.Units.Windows;
using Reg = Borland.Vcl.Units.Registry;
using F = Borland.Vcl.Units.Forms;
using IniF = Borland.Vcl.Units.IniFiles;
using Str = Borland.Vcl.Units.StrUtils;
using Geo = Borland.Vcl.Units.Types;
using Math = Borland.Vcl.Units.Math;
using static Borland.Delphi.Units.System;
using static Borland.Vcl.Units.SysUtils;
using static Borland.Vcl.Units.Windows;
using static Borland.Vcl.Units.Classes;
using static Borland.Vcl.Units.Registry;
using static Borland.Vcl.Units.Forms;
using static Borland.Vcl.Units.IniFiles;
using static Borland.Vcl.Units.StrUtils;
using static Borland.Vcl.Units.Math;
namespace WelveLio
{
    namespace Units
    {
        public sealed class WelveLio
        {
            static WelveLio()
            {
                __na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
                Initialization();
            }
            
            public const string cSingleUserKey = "SingleUser";
            /// <summary>
            /// Returns Str unchanged when DoIt is false. Positions are 1-based, as Pos returns
            /// them, which is why the string is indexed with k - 1.
            /// </summary>
            internal static string ReplaceBackslash(
                [In] string Str, bool DoIt)
            {
                int I = 0, k = 0;
                string Result = Str;
                if ( DoIt ) 
                {
                    if ( Pos("#", Result) > 0 ) 
                    {
                        k = ((Result != null) ? Result.Length : 0);
                        if ( k >= 1 ) 
                        {
                            // Walks k from the last position down to 1 and, at each '#', passes
                            // "#" and k to the call, pairing it with the "##" that
                            // RestoreBackslash reads as one '#'. Going backward keeps positions
                            // 1..k-1, which are still to be checked, ahead of the spot being
                            // changed.
                            do 
                            {
                                if ( Result[k - 1] == '#' ) 
                                {
                                    __n82cadd7a30a501b551c24b94("#", ref Result, k);
                                }
                                k += -1;
                            } while ( k != 0 );
                        }
                    }
                    while ( Pos("\\", Result) > 0 ) 
                    {
                        I = Pos("\\", Result);
                        __n69a0037439630d3c9fbaef53(ref Result, I, 1);
                        __n82cadd7a30a501b551c24b94("#0", ref Result, I);
                    }
                }
                return Result;
            }
            
            internal static string RestoreBackslash(
                [In] string Str)
            {
                int I = 0;
                string Result = "";
                I = 1;
                while ( I <= ((Str != null) ? Str.Length : 0) ) 
                {
                    if ( Str[I - 1] == '#' ) 
                    {
                        ++I;
                        if ( Str[I - 1] == '0' ) 
                        {
                            Result = Result + "\\";
                        }
                        else
                        {
                            if ( Str[I - 1] == '#' ) 
                            {
                                Result = Result + "#";
                            }
                        }
                    }
                    else
                    {
                        Result = Result + __n52585a4b315c98648166f32b(Str[I - 1]);
                    }
                    ++I;
                }
                return Result;
            }
            
            public static void Finalization()
            {
                object TempObject = null;
                // FreeAndNil takes a ref object, and a ref argument must match its type exactly,
                // so each typed field passes through TempObject and gets back the null that
                // FreeAndNil leaves there.
                TempObject = TMEPSettings.CYVEVIASettingsInstance;
                FreeAndNil(ref TempObject);
                TMEPSettings.CYVEVIASettingsInstance = TempObject as TMEPSettings;
                TempObject = TMEPAppSettings.CYVEVIAAppSettingsInstance;
                FreeAndNil(ref TempObject);
                TMEPAppSettings.CYVEVIAAppSettingsInstance = TempObject as TMEPAppSettings;
                TempObject = TCyveviaCommonSettings.FInstance;
                FreeAndNil(ref TempObject);
                TCyveviaCommonSettings.FInstance = TempObject as TCyveviaCommonSettings;
            }
            
            /// <summary>
            /// Creates only the app-settings instance; the other two fields that Finalization frees
            /// are not set here.
            /// </summary>
            public static void Initialization()
            {
                // Initialization
                TMEPAppSettings.CYVEVIAAppSettingsInstance = new TMEPAppSettings();;
            }
            
            private static class TypeReferences
            {
                private static TMEPSettings TMEPSettings;
                private static TMEPAppSettings TMEPAppSettings;
                private static TCyveviaCommonSettings TCyveviaCommonSettings;
            }
        }
    }
}
