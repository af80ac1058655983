/*
 * Keeps per-user program settings in the Windows registry under a key built from company,
 * application and user names. A shared master INI file supplies values that the registry lacks,
 * and it takes the registry's place for the network user named MASTER or when UseMasterSettings is
 * switched on. One instance lives in a static field: Init or InitGlobal must run before
 * GetInstance, and each of them frees the previous instance. Public Read and Write methods branch
 * on FUseIniFile, going either through TIniFile on the master file or through the RegRead/RegWrite
 * helpers, which consult and refresh a sorted cache keyed by section and ident. CopyRegistryKeys
 * clones one user's registry settings to another user named on the command line.
 */
using Borland.Delphi;
using Borland.Vcl;
using RenmeDex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using static Borland.Delphi.Units.System;
using static Borland.Vcl.Units.Forms;
using static Borland.Vcl.Units.Math;
using static Borland.Vcl.Units.StrUtils;
using static Borland.Vcl.Units.SysUtils;
using static Borland.Vcl.Units.Windows;

namespace WelveLio
{
    /// <summary>
    /// Instances come only from Init or InitGlobal, because the public parameterless constructor
    /// throws. Dispose releases the registry object and every cached entry.
    /// </summary>
    public class TMEPSettings : IDisposable
    {
        /// <summary>
        /// Builds the shared instance from TMEPGlobal data. SpecialUserName, when not empty,
        /// replaces the global user name in the registry key.
        /// </summary>
        public static void Init([In] string? CompanyKey, [In] string? AppKey, [In, DefaultParameterValue("")] string? SpecialUserName)
        {
            // Frees any earlier instance before the static field is overwritten, so repeated Init
            // calls replace the settings object rather than stacking them.
            TObjectHelper.Free(CYVEVIASettingsInstance);
            CYVEVIASettingsInstance = new TMEPSettings(CompanyKey, AppKey, SpecialUserName);
            // The constructor only uses the company, application and user names to build FUserKey,
            // so they are stored here for the read-only properties.
            CYVEVIASettingsInstance.FAppKey = AppKey;
            CYVEVIASettingsInstance.FCompanyKey = CompanyKey;
            CYVEVIASettingsInstance.FSpecialUserName = SpecialUserName;
        }

        /// <summary>
        /// Same as Init, but takes program path, application id, version, user name and network
        /// flag directly instead of reading TMEPGlobal. FSpecialUserName is not assigned here, so
        /// SpecialUserName stays null on instances built this way.
        /// </summary>
        public static void InitGlobal([In] string? CompanyKey, [In] string? AppKey, [In] string? ProgramPath, [In] string? ApplicationId, [In] string? ApplicationVersion, [In] string? UserName, bool NetworkActive)
        {
            TObjectHelper.Free(CYVEVIASettingsInstance);
            CYVEVIASettingsInstance = new TMEPSettings(CompanyKey, AppKey, ProgramPath, ApplicationId, ApplicationVersion, UserName, NetworkActive);
            CYVEVIASettingsInstance.FAppKey = AppKey;
            CYVEVIASettingsInstance.FCompanyKey = CompanyKey;
        }

        /// <summary>
        /// Returns the instance made by the latest Init or InitGlobal, and raises
        /// EMEPSettingsException if neither has run yet.
        /// </summary>
        public static TMEPSettings GetInstance()
        {
            var result = default(TMEPSettings);

            if (CYVEVIASettingsInstance == null)
                throw new EMEPSettingsException("TMEPSettings.GetInstance called before TMEPSettings.Init");

            result = CYVEVIASettingsInstance;
            
            return result;
        }

        /// <summary>
        /// Reads the command line as: parameter 1 is the new user name, and later parameters may
        /// hold /U&lt;name&gt; for the original user plus /AppConnectionStart. For example,
        /// "NEWUSER /UOLDUSER /AppConnectionStart" copies OLDUSER's settings to NEWUSER.
        /// </summary>
        public static void CopyRegistryKeys([In] string? ACompanyKey, [In] string? AAppKey)
        {
            // At least three parameters are needed, because the new name, the /U switch and the
            // /AppConnectionStart switch must all be present for a copy to happen.
            if (ParamCount() >= 3)
            {
                var i = 0;
                var findAppConnectionStart = false;
                var newUserName = UpperCase(ParamStr(1));
                var originalUserName = EmptyStr;
                var lastParam = ParamCount();
                for (i = 2; i <= lastParam; i++)
                {
                    // AnsiStartsStr is case-sensitive, so "/u" is not recognised. If /U appears
                    // more than once, the last one wins.
                    if (AnsiStartsStr("/U", ParamStr(i)))
                    {
                        originalUserName = UpperCase(ParamStr(i).Substring(2));
                    }
                    else if (ParamStr(i) == "/AppConnectionStart")
                    {
                        findAppConnectionStart = true;
                    }
                }
                // Both names are uppercased, so names that differ only in case count as equal and
                // nothing is copied.
                if (findAppConnectionStart && originalUserName != EmptyStr && newUserName != originalUserName)
                {
                    InternalCopyRegistryKeys(ACompanyKey, AAppKey, originalUserName, newUserName);
                }
            }
        }

        /// <summary>
        /// Resolves which master INI file to use. The file ProgramPath+ApplicationId+"MASTER.INI"
        /// either holds the settings itself or contains a single line naming the folder of the real
        /// file.
        /// </summary>
        public static string? FindMasterIniFile([In] string? ProgramPath, [In] string? ApplicationId)
        {
            var result = default(string?);
            var i = 0;
            var FileList = default(TStringList);
            string? Line = default(string?), MasterFileName = default(string?);
            // ProgramPath is joined without a separator, so it must already end in one. For
            // example, with ApplicationId "AB" the name ends in "ABMASTER.INI".
            MasterFileName = Format("%s%s%s", new object[] { ProgramPath, ApplicationId, "MASTER.INI" });
            result = MasterFileName;
            FileList = new TStringList();
            // A missing master file aborts here, and because the constructors call this method,
            // creating the settings object fails as well.
            if (!FileExists(MasterFileName))
                throw new EMEPSettingsException(Format("TMEPSettings.FindMasterIniFile (don't exists: %s)", new object[] { MasterFileName }));
            try
            {
                // A failure while loading is swallowed, and whatever the list holds afterwards is
                // used.
                try
                {
                    FileList.LoadFromFile(MasterFileName);
                }
                catch (Exception)
                {
                }
                // The loop walks backwards so that Delete does not shift lines that have not been
                // checked yet.
                for (i = FileList.Count - 1; i >= 0; i--)
                {
                    Line = Trim(FileList.get_Strings(i));
                    // Blank lines and lines whose first non-blank character is ';' are treated as
                    // comments and dropped before the lines are counted.
                    if (Line == "" || Pos(";", Line) == 1)
                    {
                        FileList.Delete(i);
                    }
                }
                // More than one meaningful line means the file holds real settings. Exactly one
                // line is taken as a folder: "D:\Shared" with ApplicationId "AB" gives
                // "D:\Shared\ABMASTER.INI".
                if (FileList.Count > 1)
                {
                    result = MasterFileName;
                }
                else
                {
                    result = FileList.get_Strings(0) + "\\" + ApplicationId + "MASTER.INI";
                }
            }
            finally
            {
                FileList.Clear();
                FileList.Free();
            }
            return result;
        }

        /// <summary>
        /// The single shared instance read by GetInstance and replaced by Init and InitGlobal.
        /// </summary>
        internal static TMEPSettings? CYVEVIASettingsInstance;
        /// <summary>
        /// Path of the master INI file used whenever FUseIniFile is true.
        /// </summary>
        internal string? FMasterFileName;
        /// <summary>
        /// Written as the "SectionVersion" value by WriteVersionNr.
        /// </summary>
        internal string? FVersionNr;
        /// <summary>
        /// One TRegistry object shared by all registry reads and writes. Each method opens a key,
        /// uses it and closes it again, so no key stays open between calls.
        /// </summary>
        internal TRegistry? FRegistry;
        /// <summary>
        /// Registry path with a leading and trailing backslash, so a section name can be appended
        /// directly to it.
        /// </summary>
        internal string? FUserKey;
        /// <summary>
        /// Chooses between the master INI file (true) and the registry (false). RegRead* and
        /// KeyExists switch it on temporarily to read the INI layer.
        /// </summary>
        internal bool FUseIniFile;
        /// <summary>
        /// Sorted list mapping the uppercased "Section@Ident" to a TCacheObj. It must stay sorted,
        /// because Find relies on binary search.
        /// </summary>
        internal TStringList? FCacheList;
        internal bool FUseCache;
        /// <summary>
        /// True only for a network user named MASTER. While it is set, SetUseMasterSettings cannot
        /// move the instance off the INI file.
        /// </summary>
        internal bool FMasterUser;
        internal string? FCompanyKey;
        internal string? FAppKey;
        internal string? FSpecialUserName;
        /// <summary>
        /// Set by Dispose so that a second call does nothing.
        /// </summary>
        protected internal bool Disposed_;

        /// <summary>
        /// Reads the INI value first, with Default as its fallback, and then overrides it with the
        /// registry value if one exists. The registry therefore wins and the master file acts as a
        /// default layer. The merged result is cached.
        /// </summary>
        internal bool RegReadBool([In] string? Section, [In] string? Ident, bool Default, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            var result = default(bool);

            // A cache hit skips both the INI file and the registry.
            if (!GetCachedValue(Section, Ident, ref result))
            {
                // Forcing FUseIniFile makes the public ReadBool go to the master file. The public
                // readers only reach this method while it is false, so restoring false in finally
                // brings back the previous state.
                FUseIniFile = true;
                try
                {
                    result = ReadBool(Section, Ident, Default, false);
                }
                finally
                {
                    FUseIniFile = false;
                }
                // OpenKey with false never creates the key. If the section is absent from the
                // registry, the INI or default value stands.
                if (FRegistry.OpenKey(UserKey + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), false))
                {
                    try
                    {
                        if (FRegistry.ValueExists(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash)))
                        {
                            try
                            {
                                // If the registry value cannot be read as this type, the exception
                                // is dropped and the INI value is kept.
                                result = FRegistry.ReadBool(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash));
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    finally
                    {
                        FRegistry.CloseKey();
                    }
                }
                // The cache stores the merged result, so later reads return it without touching
                // the file or the registry.
                UpdateCachedValue(Section, Ident, result);
            }
            return result;
        }

        /// <summary>
        /// Float version of RegReadBool: the master file value or Default first, then the registry
        /// value if present, then the cache.
        /// </summary>
        internal double RegReadFloat([In] string? Section, [In] string? Ident, double Default, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            var result = default(double);

            if (!GetCachedValue(Section, Ident, ref result))
            {
                FUseIniFile = true;
                try
                {
                    result = ReadFloat(Section, Ident, Default, false);
                }
                finally
                {
                    FUseIniFile = false;
                }
                if (FRegistry.OpenKey(UserKey + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), false))
                {
                    try
                    {
                        if (FRegistry.ValueExists(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash)))
                        {
                            try
                            {
                                result = FRegistry.ReadFloat(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash));
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    finally
                    {
                        FRegistry.CloseKey();
                    }
                }
                UpdateCachedValue(Section, Ident, result);
            }
            return result;
        }

        /// <summary>
        /// Integer version of the same layering: the INI value through ReadInteger (which accepts
        /// 0x hex), then any registry value, then the cache.
        /// </summary>
        internal int RegReadInteger([In] string? Section, [In] string? Ident, int Default, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            var result = default(int);

            if (!GetCachedValue(Section, Ident, ref result))
            {
                FUseIniFile = true;
                try
                {
                    result = ReadInteger(Section, Ident, Default, false);
                }
                finally
                {
                    FUseIniFile = false;
                }
                if (FRegistry.OpenKey(UserKey + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), false))
                {
                    try
                    {
                        if (FRegistry.ValueExists(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash)))
                        {
                            try
                            {
                                result = FRegistry.ReadInteger(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash));
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    finally
                    {
                        FRegistry.CloseKey();
                    }
                }
                UpdateCachedValue(Section, Ident, result);
            }
            return result;
        }

        /// <summary>
        /// String version of the layering. ReadString already turns a blank INI value into Default
        /// before any registry value overrides it.
        /// </summary>
        internal string? RegReadString([In] string? Section, [In] string? Ident, [In] string? Default, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            var result = default(string?);

            if (!GetCachedValue(Section, Ident, ref result))
            {
                result = Default;
                FUseIniFile = true;
                try
                {
                    result = ReadString(Section, Ident, Default, false);
                }
                finally
                {
                    FUseIniFile = false;
                }
                if (FRegistry.OpenKey(UserKey + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), false))
                {
                    try
                    {
                        if (FRegistry.ValueExists(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash)))
                        {
                            try
                            {
                                result = FRegistry.ReadString(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash));
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    finally
                    {
                        FRegistry.CloseKey();
                    }
                }
                UpdateCachedValue(Section, Ident, result);
            }
            return result;
        }

        /// <summary>
        /// Writes to the registry only, creating the section key if needed. The cache is updated
        /// only after the write succeeds, so a failed write leaves the cache untouched. A key that
        /// cannot be opened means nothing is written and no error is raised.
        /// </summary>
        internal void RegWriteBool([In] string? Section, [In] string? Ident, bool Value, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            if (FRegistry.OpenKey(UserKey + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), true))
            {
                try
                {
                    try
                    {
                        FRegistry.WriteBool(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash), Value);
                        UpdateCachedValue(Section, Ident, Value);
                    }
                    catch (Exception)
                    {
                    }
                }
                finally
                {
                    FRegistry.CloseKey();
                }
            }
        }

        /// <summary>
        /// Float version of RegWriteBool: same key creation, cache update after success, and silent
        /// failure.
        /// </summary>
        internal void RegWriteFloat([In] string? Section, [In] string? Ident, double Value, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            if (FRegistry.OpenKey(UserKey + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), true))
            {
                try
                {
                    try
                    {
                        FRegistry.WriteFloat(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash), Value);
                        UpdateCachedValue(Section, Ident, Value);
                    }
                    catch (Exception)
                    {
                    }
                }
                finally
                {
                    FRegistry.CloseKey();
                }
            }
        }

        /// <summary>
        /// Integer version of RegWriteBool, with the same key creation, cache update and silent
        /// failure.
        /// </summary>
        internal void RegWriteInteger([In] string? Section, [In] string? Ident, int Value, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            if (FRegistry.OpenKey(UserKey + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), true))
            {
                try
                {
                    try
                    {
                        FRegistry.WriteInteger(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash), Value);
                        UpdateCachedValue(Section, Ident, Value);
                    }
                    catch (Exception)
                    {
                    }
                }
                finally
                {
                    FRegistry.CloseKey();
                }
            }
        }

        /// <summary>
        /// String version of RegWriteBool, with the same key creation, cache update and silent
        /// failure.
        /// </summary>
        internal void RegWriteString([In] string? Section, [In] string? Ident, [In] string? Value, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            if (FRegistry.OpenKey(UserKey + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), true))
            {
                try
                {
                    try
                    {
                        FRegistry.WriteString(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash), Value);
                        UpdateCachedValue(Section, Ident, Value);
                    }
                    catch (Exception)
                    {
                    }
                }
                finally
                {
                    FRegistry.CloseKey();
                }
            }
        }

        /// <summary>
        /// Frees each TCacheObj before clearing the list, because the list holds the objects but
        /// Clear alone does not free them.
        /// </summary>
        internal void ClearCacheList()
        {
            var i = 0;
            var lastIndex = FCacheList.Count - 1;
            for (i = 0; i <= lastIndex; i++)
                TObjectHelper.Free(FCacheList.get_Objects(i));
            FCacheList.Clear();
        }

        /// <summary>
        /// Builds the lookup key by uppercasing "Section@Ident", so Section "Main" with Ident
        /// "Left" becomes "MAIN@LEFT". Lookups therefore ignore case. Returns null on a miss.
        /// </summary>
        internal object? FindCacheObj([In] string? Section, [In] string? Ident)
        {
            var result = default(object?);
            var I = default(int);
            if (FCacheList.Find(AnsiUpperCase(Section + "@" + Ident), ref I))
                result = FCacheList.get_Objects(I);
            else
                result = null;
            return result;
        }

        /// <summary>
        /// Does not check UseCache. When caching is off the list has been emptied and nothing is
        /// added, so every lookup misses. A hit returns only the field of the requested type from
        /// the shared TCacheObj.
        /// </summary>
        internal bool GetCachedValue([In] string? Section, [In] string? Ident, ref bool BoolValue)
        {
            var result = default(bool);
            var Obj = FindCacheObj(Section, Ident) as TCacheObj;
            result = Obj != null;
            if (result)
                BoolValue = Obj.BoolValue;
            return result;
        }

        /// <summary>
        /// Float version of the cache lookup. On a miss it leaves FloatValue unchanged and returns
        /// false.
        /// </summary>
        internal bool GetCachedValue([In] string? Section, [In] string? Ident, ref double FloatValue)
        {
            var result = default(bool);
            var Obj = FindCacheObj(Section, Ident) as TCacheObj;
            result = Obj != null;
            if (result)
                FloatValue = Obj.FloatValue;
            return result;
        }

        /// <summary>
        /// Integer version of the cache lookup. On a miss it leaves IntValue unchanged and returns
        /// false.
        /// </summary>
        internal bool GetCachedValue([In] string? Section, [In] string? Ident, ref int IntValue)
        {
            var result = default(bool);
            var Obj = FindCacheObj(Section, Ident) as TCacheObj;
            result = Obj != null;
            if (result)
                IntValue = Obj.IntValue;
            return result;
        }

        /// <summary>
        /// String version of the cache lookup. On a miss it leaves StringValue unchanged and
        /// returns false.
        /// </summary>
        internal bool GetCachedValue([In] string? Section, [In] string? Ident, ref string? StringValue)
        {
            var result = default(bool);
            var Obj = FindCacheObj(Section, Ident) as TCacheObj;
            result = Obj != null;
            if (result)
                StringValue = Obj.StringValue;
            return result;
        }

        /// <summary>
        /// Does nothing while UseCache is false. An existing entry is updated in place, changing
        /// only the field of this type. Otherwise a new TCacheObj is inserted at its sorted
        /// position.
        /// </summary>
        internal void UpdateCachedValue([In] string? Section, [In] string? Ident, bool BoolValue)
        {
            if (UseCache)
            {
                var Obj = FindCacheObj(Section, Ident) as TCacheObj;
                if (Obj != null)
                    Obj.BoolValue = BoolValue;
                else
                    FCacheList.AddObject(AnsiUpperCase(Section + "@" + Ident), new TCacheObj(BoolValue));
            }
        }

        /// <summary>
        /// Float version of the cache update, with the same rules as the bool overload.
        /// </summary>
        internal void UpdateCachedValue([In] string? Section, [In] string? Ident, double FloatValue)
        {
            if (UseCache)
            {
                var Obj = FindCacheObj(Section, Ident) as TCacheObj;
                if (Obj != null)
                    Obj.FloatValue = FloatValue;
                else
                    FCacheList.AddObject(AnsiUpperCase(Section + "@" + Ident), new TCacheObj(FloatValue));
            }
        }

        /// <summary>
        /// Integer version of the cache update, with the same rules as the bool overload.
        /// </summary>
        internal void UpdateCachedValue([In] string? Section, [In] string? Ident, int IntValue)
        {
            if (UseCache)
            {
                var Obj = FindCacheObj(Section, Ident) as TCacheObj;
                if (Obj != null)
                    Obj.IntValue = IntValue;
                else
                    FCacheList.AddObject(AnsiUpperCase(Section + "@" + Ident), new TCacheObj(IntValue));
            }
        }

        /// <summary>
        /// String version of the cache update, with the same rules as the bool overload.
        /// </summary>
        internal void UpdateCachedValue([In] string? Section, [In] string? Ident, string? StringValue)
        {
            if (UseCache)
            {
                var Obj = FindCacheObj(Section, Ident) as TCacheObj;
                if (Obj != null)
                    Obj.StringValue = StringValue;
                else
                    FCacheList.AddObject(AnsiUpperCase(Section + "@" + Ident), new TCacheObj(StringValue));
            }
        }

        /// <summary>
        /// Removes one cached entry and frees its object, so the next read goes back to the INI
        /// file and the registry.
        /// </summary>
        internal void DeleteCachedKey([In] string? Section, [In] string? Ident)
        {
            var I = default(int);
            if (FCacheList.Find(AnsiUpperCase(Section + "@" + Ident), ref I))
            {
                TObjectHelper.Free(FCacheList.get_Objects(I));
                FCacheList.Delete(I);
            }
        }

        /// <summary>
        /// Removes every cached entry whose key starts with the uppercased section name.
        /// </summary>
        internal void EraseCachedSection(string? Section)
        {
            var I = default(int);
            Section = AnsiUpperCase(Section);
            FCacheList.Find(Section, ref I);
            while (I < FCacheList.Count && Pos(Section, FCacheList.get_Strings(I)) == 1)
            {
                TObjectHelper.Free(FCacheList.get_Objects(I));
                FCacheList.Delete(I);
            }
        }

        /// <summary>
        /// Switching the cache off also empties it, so stale values cannot be returned if it is
        /// switched on again later.
        /// </summary>
        internal void SetUseCache([In] bool Value)
        {
            FUseCache = Value;
            if (!FUseCache)
                ClearCacheList();
        }

        /// <summary>
        /// For the MASTER user the INI file stays in use whatever value is assigned.
        /// </summary>
        internal void SetUseMasterSettings([In] bool Value)
        {
            if (!FMasterUser)
                FUseIniFile = Value;
        }

        /// <summary>
        /// Copies the values in each direct subkey of the original user's key to the same subkey
        /// under the new user's key. Values stored directly under the user key, and deeper subkeys,
        /// are not copied. Any failure ends the copy silently.
        /// </summary>
        internal static void InternalCopyRegistryKeys([In] string? ACompanyKey, [In] string? AAppKey, [In] string? AOriginalUserName, [In] string? ANewInstanceUserName)
        {
            var Reg = default(TRegistry);
            var Values = default(TStringList);
            var Keys = default(TStringList);
            var i = 0;
            var X = 0;
            string? SettingsBasePath = default(string?);
            // This path has no leading backslash, unlike FUserKey, so it is resolved relative to
            // the TRegistry's root key.
            SettingsBasePath = "Software\\" + ACompanyKey + "\\" + AAppKey;
            try
            {
                Reg = new TRegistry(131097);
                try
                {
                    // Copies only when the source exists and the target user has no key yet, so
                    // settings a user already has are never overwritten.
                    if (Reg.KeyExists(SettingsBasePath + "\\" + AOriginalUserName) && !Reg.KeyExists(SettingsBasePath + "\\" + ANewInstanceUserName))
                    {
                        Keys = new TStringList();
                        Values = new TStringList();
                        try
                        {
                            if (Reg.OpenKeyReadOnly(SettingsBasePath + "\\" + AOriginalUserName))
                            {
                                try
                                {
                                    // Collects the subkey names first, and then closes the key
                                    // before each subkey is opened in turn.
                                    Reg.GetKeyNames(Keys);
                                }
                                finally
                                {
                                    Reg.CloseKey();
                                }
                            }
                            var lastKey = Keys.Count - 1;
                            for (i = 0; i <= lastKey; i++)
                            {
                                if (Reg.OpenKeyReadOnly(SettingsBasePath + "\\" + AOriginalUserName + "\\" + Keys.get_Strings(i)))
                                {
                                    try
                                    {
                                        Reg.GetValueNames(Values);
                                        var lastValue = Values.Count - 1;
                                        for (X = 0; X <= lastValue; X++)
                                        {
                                            try
                                            {
                                                // Each value is written back through the SetRegValue
                                                // overload that matches its registry type. Any other
                                                // type is skipped.
                                                switch (Reg.GetDataType(Values.get_Strings(X)))
                                                {
                                                    case TRegDataType.rdInteger:
                                                        var IntValue = Reg.ReadInteger(Values.get_Strings(X));
                                                        SetRegValue(SettingsBasePath + "\\" + ANewInstanceUserName + "\\" + Keys.get_Strings(i), Values.get_Strings(X), IntValue);
                                                        break;
                                                    case TRegDataType.rdString:
                                                        var StringValue = Reg.ReadString(Values.get_Strings(X));
                                                        SetRegValue(SettingsBasePath + "\\" + ANewInstanceUserName + "\\" + Keys.get_Strings(i), Values.get_Strings(X), StringValue);
                                                        break;
                                                    // Binary values are read as floats. A value that
                                                    // cannot be read that way raises an exception, which
                                                    // the catch below skips.
                                                    case TRegDataType.rdBinary:
                                                        var FloatValue = Reg.ReadFloat(Values.get_Strings(X));
                                                        SetRegValue(SettingsBasePath + "\\" + ANewInstanceUserName + "\\" + Keys.get_Strings(i), Values.get_Strings(X), FloatValue);
                                                        break;
                                                }
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        Reg.CloseKey();
                                    }
                                }
                                Values.Clear();
                            }
                        }
                        finally
                        {
                            Values.Free();
                            Keys.Free();
                        }
                    }
                }
                finally
                {
                    Reg.Free();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prepares the cache, resolves the master file, and builds the registry path from
        /// TMEPGlobal data.
        /// </summary>
        internal TMEPSettings([In] string? CompanyKey, [In] string? AppKey, [In, DefaultParameterValue("")] string? SpecialUserName)
        {
            // Sorted must be set before anything is cached, because Find and EraseCachedSection
            // depend on sort order.
            FCacheList = new TStringList();
            FCacheList.Sorted = true;
            UseCache = true;
            var Global = TMEPGlobal.GetInstance();
            string? NewUserName = default(string?);
            // An empty SpecialUserName falls back to the global user name.
            if (SpecialUserName != "")
                NewUserName = SpecialUserName;
            else
                NewUserName = Global.UserName;
            // Goes through the MasterFileName setter, so the file's folder is created when the
            // resolved file does not exist.
            MasterFileName = FindMasterIniFile(Global.ProgramPath, ShortStringToString(Global.ApplicationId.Data));
            FVersionNr = ShortStringToString(Global.ApplicationVersion.Data);
            FRegistry = new TRegistry();
            // Decided by the global user name, even when SpecialUserName chose a different
            // registry key.
            FMasterUser = Global.CustomerInfo.NetWorkActive && Global.UserName == "MASTER";
            FUseIniFile = FMasterUser;
            // With the network active each user gets a key, such as
            // "\Software\<company>\<app>\<user>\". Otherwise everyone shares the "SingleUser" key.
            if (Global.CustomerInfo.NetWorkActive)
                FUserKey = "\\Software\\" + CompanyKey + "\\" + AppKey + "\\" + NewUserName + "\\";
            else
                FUserKey = "\\Software\\" + CompanyKey + "\\" + AppKey + "\\" + "SingleUser" + "\\";
        }

        /// <summary>
        /// Same setup as the other constructor, but every value comes from the parameters rather
        /// than TMEPGlobal.
        /// </summary>
        internal TMEPSettings([In] string? CompanyKey, [In] string? AppKey, [In] string? ProgramPath, [In] string? ApplicationId, [In] string? ApplicationVersion, [In] string? UserName, bool NetworkActive)
        {
            FCacheList = new TStringList();
            FCacheList.Sorted = true;
            UseCache = true;
            MasterFileName = FindMasterIniFile(ProgramPath, ApplicationId);
            FVersionNr = ApplicationVersion;
            FRegistry = new TRegistry();
            FMasterUser = NetworkActive && UserName == "MASTER";
            FUseIniFile = FMasterUser;
            if (NetworkActive)
                FUserKey = "\\Software\\" + CompanyKey + "\\" + AppKey + "\\" + UserName + "\\";
            else
                FUserKey = "\\Software\\" + CompanyKey + "\\" + AppKey + "\\" + "SingleUser" + "\\";
        }

        /// <summary>
        /// Creates the folder of a file that does not exist yet, so a later TIniFile write can
        /// create the file there. The file itself is not created.
        /// </summary>
        internal void SetMasterFileName([In] string? Value)
        {
            FMasterFileName = Value;
            if (!FileExists(FMasterFileName))
            {
                CreatePath(FMasterFileName);
            }
        }

        /// <summary>
        /// Blocks direct construction, so instances come only from Init or InitGlobal.
        /// </summary>
        public TMEPSettings()
        {
            throw new EMEPSettingsException("Use TMEPSettings.Init instead of TMEPSettings.Create!");
        }

        /// <summary>
        /// Frees the registry object and every cached TCacheObj.
        /// </summary>
        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                FRegistry.Free();
                ClearCacheList();
                FCacheList.Free();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// In INI mode the key is removed from the master file and the cache is left alone. In
        /// registry mode the cached entry goes first and then the registry value; a missing section
        /// key is ignored.
        /// </summary>
        public void DeleteKey([In] string? Section, [In] string? Ident, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            if (FUseIniFile)
            {
                var IniFile = new TIniFile(FMasterFileName);
                try
                {
                    IniFile.DeleteKey(Section, Ident);
                }
                finally
                {
                    IniFile.Free();
                }
            }
            else
            {
                DeleteCachedKey(Section, Ident);
                if (FRegistry.OpenKey(UserKey + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), false))
                {
                    try
                    {
                        FRegistry.DeleteValue(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash));
                    }
                    finally
                    {
                        FRegistry.CloseKey();
                    }
                }
            }
        }

        /// <summary>
        /// In registry mode the whole section key under UserKey is deleted. The cache is cleared
        /// for the section in both modes.
        /// </summary>
        public void EraseSection([In] string? Section, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            if (FUseIniFile)
            {
                var IniFile = new TIniFile(FMasterFileName);
                try
                {
                    IniFile.EraseSection(Section);
                }
                finally
                {
                    IniFile.Free();
                }
            }
            else
            {
                FRegistry.DeleteKey(UserKey + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash));
            }
            EraseCachedSection(Section);
        }

        /// <summary>
        /// In INI mode a boolean is stored as an integer, where any non-zero value reads as true.
        /// For example, "1" gives true and "0" gives false.
        /// </summary>
        public bool ReadBool([In] string? Section, [In] string? Ident, bool Default, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            var result = default(bool);
            if (FUseIniFile)
                result = ReadInteger(Section, Ident, Default ? 1 : 0, aReplaceBackslash) != 0;
            else
                result = RegReadBool(Section, Ident, Default, aReplaceBackslash);
            return result;
        }

        /// <summary>
        /// In INI mode the text is parsed with "." as the decimal separator, matching the invariant
        /// format WriteFloat uses. For example, "3.50000000000000" gives 3.5. An empty value or
        /// text that cannot be parsed gives Default.
        /// </summary>
        public double ReadFloat([In] string? Section, [In] string? Ident, double Default, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            var result = default(double);
            var FormatSettings = default(TFormatSettings);
            // The record is initialised before GetLocaleFormatSettings fills it from the thread's
            // locale. Only the decimal separator is overridden after that.
            FormatSettings.__Initialize__();
            if (FUseIniFile)
            {
                result = Default;
                var Value = ReadString(Section, Ident, "", aReplaceBackslash);
                if (!string.IsNullOrEmpty(Value))
                {
                    GetLocaleFormatSettings((int)GetThreadLocale(), ref FormatSettings);
                    FormatSettings.DecimalSeparator = ".";
                    result = StrToFloatDef(Value, Default, FormatSettings);
                }
            }
            else
            {
                result = RegReadFloat(Section, Ident, Default, aReplaceBackslash);
            }
            return result;
        }

        /// <summary>
        /// In INI mode a C-style hex prefix is rewritten to "$", which StrToIntDef parses as hex.
        /// For example, "0x1F" becomes "$1F", giving 31. Text that does not parse gives Default.
        /// </summary>
        public int ReadInteger([In] string? Section, [In] string? Ident, int Default, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            var result = default(int);
            if (FUseIniFile)
            {
                var Value = ReadString(Section, Ident, "", aReplaceBackslash);
                // The length check requires at least one digit after "0x", so "0x" on its own is
                // left for StrToIntDef to reject.
                if ((Value?.Length ?? 0) > 2 && Value[0] == '0')
                {
                    if (Value[1] == 'X' || Value[1] == 'x')
                        Value = "$" + Value.Substring(2);
                }
                result = StrToIntDef(Value, Default);
            }
            else
            {
                result = RegReadInteger(Section, Ident, Default, aReplaceBackslash);
            }
            return result;
        }

        /// <summary>
        /// Fills Strings with the ident names of a section: the keys of the INI section, or the
        /// registry value names. The list is cleared first in both modes, so a missing section
        /// gives an empty list.
        /// </summary>
        public void ReadSection([In] string? Section, TStrings Strings, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            if (FUseIniFile)
            {
                var IniFile = new TIniFile(FMasterFileName);
                // BeginUpdate and EndUpdate wrap the clear and refill, so controls bound to
                // Strings are refreshed once.
                Strings.BeginUpdate();
                try
                {
                    Strings.Clear();
                    IniFile.ReadSection(Section, Strings);
                }
                finally
                {
                    Strings.EndUpdate();
                    IniFile.Free();
                }
            }
            else
            {
                Strings.Clear();
                if (FRegistry.OpenKey(UserKey + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), false))
                {
                    try
                    {
                        FRegistry.GetValueNames(Strings);
                        // Value names stored with replaced backslashes are converted back, so
                        // callers see the original ident names.
                        if (aReplaceBackslash)
                        {
                            var i = 0;
                            var lastIndex = Strings.Count - 1;
                            for (i = 0; i <= lastIndex; i++)
                                Strings.set_Strings(i, Units.WelveLio.RestoreBackslash(Strings.get_Strings(i)));
                        }
                    }
                    finally
                    {
                        FRegistry.CloseKey();
                    }
                }
            }
        }

        /// <summary>
        /// Reads through a temporary TStringList and copies the names into a generic list, which is
        /// cleared first.
        /// </summary>
        public void ReadSection([In] string? Section, List<string> Strings, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            Strings.Clear();
            var SectionList = new TStringList();
            try
            {
                ReadSection(Section, SectionList, aReplaceBackslash);
                var i = 0;
                var lastIndex = SectionList.Count - 1;
                for (i = 0; i <= lastIndex; i++)
                    Strings.Add(SectionList.get_Strings(i));
            }
            finally
            {
                SectionList.Free();
            }
        }

        /// <summary>
        /// Each entry of Values serves as the default for the matching ident and is replaced by the
        /// stored value. Values must be at least as long as Ident.
        /// </summary>
        public void ReadSectionValues([In] string? Section, [In] string[]? Ident, ref string[]? Values, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            var i = 0;
            var lastIndex = (Ident != null ? Ident.Length : 0) - 1;
            for (i = 0; i <= lastIndex; i++)
                Values[i] = ReadString(Section, Ident[i], Values[i], aReplaceBackslash);
        }

        /// <summary>
        /// Reads from the master file or through the registry layering. A result that is null,
        /// empty or only whitespace is replaced by Default. For example, "  " gives Default.
        /// </summary>
        public string? ReadString([In] string? Section, [In] string? Ident, [In] string? Default, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            var result = default(string?);
            if (FUseIniFile)
                result = ReadIniString(Section, Ident, Default, FMasterFileName);
            else
                result = RegReadString(Section, Ident, Default, aReplaceBackslash);
            if (string.IsNullOrEmpty(Trim(result)))
                result = Default;
            return result;
        }

        /// <summary>
        /// Returns "" when no "SectionVersion" value was written by WriteVersionNr.
        /// </summary>
        public string? ReadVersionNr([In] string? Section, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            return ReadString(Section, "SectionVersion", "", aReplaceBackslash);
        }

        /// <summary>
        /// Restores a form from the values written by WriteFormPosition. Nothing happens unless a
        /// "Left" value exists, so a form without saved values keeps its designed placement.
        /// </summary>
        public void ReadFormPosition([In] string? Section, TForm Form, [In, DefaultParameterValue(false)] bool AReplaceBackslash)
        {
            if (KeyExists(Section, "Left", AReplaceBackslash))
            {
                // poDesigned keeps the VCL from re-centring the form over the coordinates read
                // next.
                Form.DefaultMonitor = TDefaultMonitor.dmDesktop;
                Form.Position = TPosition.poDesigned;
                var Left = ReadInteger(Section, "Left", Form.Left, AReplaceBackslash);
                var Top = ReadInteger(Section, "Top", Form.Top, AReplaceBackslash);
                Form.Width = ReadInteger(Section, "Width", Form.Width, AReplaceBackslash);
                Form.Height = ReadInteger(Section, "Height", Form.Height, AReplaceBackslash);
                // The form is first pushed onto the desktop's left and top edges, then pulled back
                // inside its right and bottom edges. With a desktop from 0 to 1920, Left 1500 and
                // Width 800 gives min(1920, 2300) - 800 = 1120.
                Form.Left = Max(Screen.DesktopLeft, Left);
                Form.Top = Max(Screen.DesktopTop, Top);
                Form.Left = Min(Screen.DesktopRect.Right, Form.Left + Form.Width) - Form.Width;
                Form.Top = Min(Screen.DesktopRect.Bottom, Form.Top + Form.Height) - Form.Height;
                // The stored integer is cut to a byte before the cast. Anything above wsMaximized
                // falls back to wsNormal.
                var State = (TWindowState)(byte)ReadInteger(Section, "Window State", (int)Form.WindowState, AReplaceBackslash);
                if (State > TWindowState.wsMaximized)
                    State = TWindowState.wsNormal;
                Form.WindowState = State;
            }
        }

        /// <summary>
        /// In INI mode the value is written as "1" or "0", which is the form ReadBool expects.
        /// </summary>
        public void WriteBool([In] string? Section, [In] string? Ident, bool Value, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            if (FUseIniFile)
                WriteString(Section, Ident, IntToStr(Value ? 1 : 0), aReplaceBackslash);
            else
                RegWriteBool(Section, Ident, Value, aReplaceBackslash);
        }

        public void WriteFloat([In] string? Section, [In] string? Ident, double Value, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            if (FUseIniFile)
            {
                // "F14" with the invariant culture always uses "." and 14 decimals. For example,
                // 3.5 is written as "3.50000000000000", which ReadFloat parses back.
                var Text = Value.ToString("F14", CultureInfo.InvariantCulture);
                WriteString(Section, Ident, Text, aReplaceBackslash);
            }
            else
            {
                RegWriteFloat(Section, Ident, Value, aReplaceBackslash);
            }
        }

        /// <summary>
        /// In INI mode the value is written as decimal text. Otherwise it goes to the registry and
        /// the cache.
        /// </summary>
        public void WriteInteger([In] string? Section, [In] string? Ident, int Value, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            if (FUseIniFile)
                WriteString(Section, Ident, IntToStr(Value), aReplaceBackslash);
            else
                RegWriteInteger(Section, Ident, Value, aReplaceBackslash);
        }

        /// <summary>
        /// Writes the section's "SectionVersion" first, then each value under the matching ident.
        /// The loop length comes from Values, so Ident must be at least as long.
        /// </summary>
        public void WriteSectionValues([In] string? Section, [In] string[]? Ident, [In] string[]? Values, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            WriteVersionNr(Section, aReplaceBackslash);
            var i = 0;
            var lastIndex = (Values != null ? Values.Length : 0) - 1;
            for (i = 0; i <= lastIndex; i++)
                WriteString(Section, Ident[i], Values[i], aReplaceBackslash);
        }

        /// <summary>
        /// In INI mode each call opens the master file and frees it again. The cache is only
        /// updated in registry mode, through RegWriteString.
        /// </summary>
        public void WriteString([In] string? Section, [In] string? Ident, [In] string? Value, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            if (FUseIniFile)
            {
                var IniFile = new TIniFile(FMasterFileName);
                try
                {
                    IniFile.WriteString(Section, Ident, Value);
                }
                finally
                {
                    IniFile.Free();
                }
            }
            else
            {
                RegWriteString(Section, Ident, Value, aReplaceBackslash);
            }
        }

        /// <summary>
        /// Stores FVersionNr under "SectionVersion", which ReadVersionNr reads back.
        /// </summary>
        public void WriteVersionNr([In] string? Section, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            WriteString(Section, "SectionVersion", FVersionNr, aReplaceBackslash);
        }

        /// <summary>
        /// Writes the five values that ReadFormPosition reads, using the same ident names.
        /// </summary>
        public void WriteFormPosition([In] string? Section, TForm Form, [In, DefaultParameterValue(false)] bool AReplaceBackslash)
        {
            WriteInteger(Section, "Left", Form.Left, AReplaceBackslash);
            WriteInteger(Section, "Top", Form.Top, AReplaceBackslash);
            WriteInteger(Section, "Width", Form.Width, AReplaceBackslash);
            WriteInteger(Section, "Height", Form.Height, AReplaceBackslash);
            WriteInteger(Section, "Window State", (int)Form.WindowState, AReplaceBackslash);
        }

        /// <summary>
        /// In INI mode it looks for Ident among the section's keys. In registry mode it checks the
        /// registry value and falls back to the master file, matching the layering of the RegRead
        /// methods.
        /// </summary>
        public bool KeyExists([In] string? Section, [In] string? Ident, [In, DefaultParameterValue(false)] bool aReplaceBackslash)
        {
            var result = default(bool);
            if (FUseIniFile)
            {
                var SectionList = new TStringList();
                try
                {
                    ReadSection(Section, SectionList, aReplaceBackslash);
                    // TStringList.IndexOf compares without case sensitivity by default.
                    result = SectionList.IndexOf(Ident) > -1;
                }
                finally
                {
                    SectionList.Free();
                }
            }
            else
            {
                // CloseKey runs in finally even when OpenKey failed.
                result = FRegistry.OpenKey(UserKey + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), false);
                try
                {
                    if (result)
                        result = FRegistry.ValueExists(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash));
                }
                finally
                {
                    FRegistry.CloseKey();
                }
                // The recursive call runs with FUseIniFile set to true, so it takes the INI branch
                // and cannot recurse again. The flag is then reset to false.
                if (!result)
                {
                    FUseIniFile = true;
                    try
                    {
                        result = KeyExists(Section, Ident, aReplaceBackslash);
                    }
                    finally
                    {
                        FUseIniFile = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Plain access to the version text written by WriteVersionNr. Assigning it does not write
        /// anything.
        /// </summary>
        [Browsable(false)]
        public string? VersionNr
        {
            get
            {
                return FVersionNr;
            }
            set
            {
                FVersionNr = value;
            }
        }

        /// <summary>
        /// Registry prefix that every section name is appended to.
        /// </summary>
        [Browsable(false)]
        public string? UserKey
        {
            get
            {
                return FUserKey;
            }
        }

        /// <summary>
        /// Setting false empties the cache through SetUseCache.
        /// </summary>
        [Browsable(false)]
        public bool UseCache
        {
            get
            {
                return FUseCache;
            }
            set
            {
                SetUseCache(value);
            }
        }

        /// <summary>
        /// Reports whether the master INI file is currently used instead of the registry.
        /// </summary>
        [Browsable(false)]
        public bool UseMasterSettings
        {
            get
            {
                return FUseIniFile;
            }
            set
            {
                SetUseMasterSettings(value);
            }
        }

        [Browsable(false)]
        public string? CompanyKey
        {
            get
            {
                return FCompanyKey;
            }
        }

        [Browsable(false)]
        public string? AppKey
        {
            get
            {
                return FAppKey;
            }
        }

        [Browsable(false)]
        public string? SpecialUserName
        {
            get
            {
                return FSpecialUserName;
            }
        }

        /// <summary>
        /// The setter creates the file's folder if the file does not exist yet.
        /// </summary>
        [Browsable(false)]
        public string? MasterFileName
        {
            get
            {
                return FMasterFileName;
            }
            set
            {
                SetMasterFileName(value);
            }
        }

        /// <summary>
        /// Opens the INI file for a single read and frees it in finally. Default comes back when
        /// the section or ident is missing.
        /// </summary>
        private static string? ReadIniString([In] string? Section, [In] string? Ident, [In] string? Default, [In] string? FileName)
        {
            var IniFile = new TIniFile(FileName);
            try
            {
                return IniFile.ReadString(Section, Ident, Default);
            }
            finally
            {
                IniFile.Free();
            }
        }

        /// <summary>
        /// ForceDirectories creates every missing folder in the path.
        /// </summary>
        private static void CreatePath(string? Filename)
        {
            var Dir = ExtractFileDir(Filename);
            if (!DirectoryExists(Dir))
                ForceDirectories(Dir);
        }

        /// <summary>
        /// Each SetRegValue overload uses its own TRegistry, separate from FRegistry, and creates
        /// the target key if it is missing. A key that cannot be opened means the value is skipped.
        /// </summary>
        private static void SetRegValue([In] string? AKey, [In] string? AValueName, double AValue)
        {
            var Reg = new TRegistry(131078);
            try
            {
                if (Reg.OpenKey(AKey, true))
                {
                    try
                    {
                        Reg.WriteFloat(AValueName, AValue);
                    }
                    finally
                    {
                        Reg.CloseKey();
                    }
                }
            }
            finally
            {
                Reg.Free();
            }
        }

        /// <summary>
        /// Integer version of SetRegValue, with the same key handling.
        /// </summary>
        private static void SetRegValue([In] string? AKey, [In] string? AValueName, int AValue)
        {
            var Reg = new TRegistry(131078);
            try
            {
                if (Reg.OpenKey(AKey, true))
                {
                    try
                    {
                        Reg.WriteInteger(AValueName, AValue);
                    }
                    finally
                    {
                        Reg.CloseKey();
                    }
                }
            }
            finally
            {
                Reg.Free();
            }
        }

        /// <summary>
        /// String version of SetRegValue, with the same key handling.
        /// </summary>
        private static void SetRegValue([In] string? AKey, [In] string? AValueName, [In] string? AValue)
        {
            var Reg = new TRegistry(131078);
            try
            {
                if (Reg.OpenKey(AKey, true))
                {
                    try
                    {
                        Reg.WriteString(AValueName, AValue);
                    }
                    finally
                    {
                        Reg.CloseKey();
                    }
                }
            }
            finally
            {
                Reg.Free();
            }
        }

        /// <summary>
        /// Treats the first byte as a length prefix and decodes the bytes after it with the default
        /// code page. For example, bytes {3, 'A', 'B', 'C', 0} give "ABC". The length is capped at
        /// the bytes actually present.
        /// </summary>
        private static string ShortStringToString(byte[]? Data)
        {
            if (Data == null || Data.Length == 0)
                return "";
            return Encoding.Default.GetString(Data, 1, Min((int)Data[0], Data.Length - 1));
        }
    }
}
