/*
 * Parses and formats dates by locale-specific rules read from a text file of key="value" lines.
 * The constructor calls SetLanguage with the shared WantedLocale. SetLanguage fills the rule
 * masks, display rules, current-date character, century rule, month names and allowed input
 * characters. GetDate tries an optional special format and then each rule in order:
 * OneRuleCorrespondsDate checks a rule's shape, and SplitDateStr with ExtractNumber pulls out the
 * two-character fields and fills in the century. ConvertDateToMask goes the other way and formats
 * a date with one rule. GetInstance creates one shared instance on first use, so WantedLocale must
 * be set before that first call.
 */
namespace QuanoNix
{
    using System.ComponentModel;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using WelvaVel;

    [TUnitName("QuanoNix")]
    public class TDateRules
    {
        /// <summary>
        /// Shared by all instances and read only by the constructor; setting it does not reload an
        /// instance that already exists.
        /// </summary>
        internal static uint FWantedLocale;
        
        /// <summary>
        /// Created on the first GetInstance call and returned by every later call.
        /// </summary>
        internal static TDateRules FInstance;
        
        /// <summary>
        /// Rule masks from the R1..R15 lines. They use %C, %Y, %M and %D placeholders, and each
        /// placeholder covers two characters of input. Only the first FNoOfRules entries count.
        /// </summary>
        internal string[] FRules = new string[15];
        
        /// <summary>
        /// Committed only after the whole file parses without error, with at least one rule and all
        /// twelve short month names. If the file cannot be opened it is reset to 0.
        /// </summary>
        internal byte FNoOfRules;
        
        /// <summary>
        /// Display rules from the S lines. Entries past the last S line read stay null, but
        /// GetShowRules still returns them while the index is within NoOfRules.
        /// </summary>
        internal string[] FShowRules = new string[15];
        
        /// <summary>
        /// GetDate upper-cases the input before comparing it with this value, so only an upper-case
        /// character here can match. It is set to 'D' when the rule file cannot be opened.
        /// </summary>
        internal Borland.Delphi.AnsiChar FCurrDateChar;
        
        internal TCenturyRec FCenturyRule;
        
        internal string[] FMonthNames = new string[12];
        
        internal string[] FShortMonthNames = new string[12];
        
        /// <summary>
        /// 1-based index of the rule that ConvertDateToMainRule uses. The constructor sets it to 1
        /// before loading any rules.
        /// </summary>
        internal byte FMainRule;
        
        /// <summary>
        /// Set by the A line. On a successful load, both cases of the current-date character are
        /// appended so that input filters accept it.
        /// </summary>
        internal string FAllowedInputChars;

        static TDateRules()
        {
            RuntimeHelpers.RunClassConstructor(typeof(QuanoNix.Units.QuanoNix).TypeHandle);
        }
        
        [Browsable(false)]
        public static uint WantedLocale
        {
            get
            {
                uint Result = FWantedLocale;
                return Result;
            }
            
            set
            {
                FWantedLocale = value;
            }
        }
        
        /// <summary>
        /// Indexes are 1-based. For example, with NoOfRules 3, index 3 returns FRules[2], while
        /// index 0 or 4 returns "".
        /// </summary>
        internal string GetRules(byte Index)
        {
            string Result;
            if (((byte) Index <= NoOfRules) && (Index != 0))
            {
                Result = this.FRules[Index - 1];
            }
            else
            {
                Result = "";
            }
            
            return Result;
        }
        
        [Browsable(false)]
        public byte NoOfRules
        {
            get
            {
                byte Result = this.FNoOfRules;
                return Result;
            }
        }
        
        /// <summary>
        /// IndexerName gives this indexer the property name Rules for other .NET languages. It
        /// delegates to GetRules, so the same 1-based bounds apply.
        /// </summary>
        [Browsable(false)]
        [IndexerName("Rules")]
        public string this[byte Index]
        {
            get
            {
                string Result = this.GetRules(Index);
                return Result;
            }
        }

        /// <summary>
        /// Property-style accessor that applies the same 1-based bounds check against NoOfRules as
        /// GetRules.
        /// </summary>
        [SpecialName]
        public string get_ShowRules(byte Index)
        {
            string Result = GetShowRules(Index);
            return Result;
        }
        
        internal string GetShowRules(byte Index)
        {
            string Result;
            if (((byte) Index <= NoOfRules) && (Index != 0))
            {
                Result = this.FShowRules[Index - 1];
            }
            else
            {
                Result = "";
            }
            
            return Result;
        }
        
        public Borland.Delphi.AnsiChar GetCurrDateChar()
        {
            Borland.Delphi.AnsiChar Result = this.FCurrDateChar;
            return Result;
        }
        
        /// <summary>
        /// FMainRule is set before SetLanguage runs. If the locale is not in the known language
        /// list, SetLanguage returns early and NoOfRules stays 0.
        /// </summary>
        public TDateRules()
        {
            this.FMainRule = 1;
            this.SetLanguage(FWantedLocale, "");
        }

        /// <summary>
        /// The instance is built with the WantedLocale in effect at the first call. Later changes
        /// to WantedLocale do not affect the returned object.
        /// </summary>
        public static TDateRules GetInstance()
        {
            if (FInstance == null)
            {
                FInstance = new TDateRules();
            }

            TDateRules Result = FInstance;
            return Result;
        }
        
        [SpecialName]
        public string get_MonthName(byte Index)
        {
            string Result = GetMonthName(Index);
            return Result;
        }
        
        /// <summary>
        /// Accepts 1..12; any other index returns "". SetLanguage does not require all twelve long
        /// names, so a valid index can still return null.
        /// </summary>
        internal string GetMonthName(byte Index)
        {
            string Result;
            if ((Index <= 12) && (Index != 0))
            {
                Result = this.FMonthNames[Index - 1];
            }
            else
            {
                Result = "";
            }
            
            return Result;
        }
        
        /// <summary>
        /// Out-of-range indexes give "". With FirstUpperCase, only the first character is
        /// upper-cased, so "jan" becomes "Jan"; an empty name stays "".
        /// </summary>
        internal string GetShortMonthName(byte Index, bool FirstUpperCase)
        {
            string Result;
            if ((Index <= 12) && (Index != 0))
            {
                Result = this.FShortMonthNames[Index - 1];
            }
            else
            {
                Result = "";
            }
            
            if (FirstUpperCase)
            {
                // CopyStr clamps the count to the end of the string, so passing the full length
                // takes everything from the second character onward.
                Result = SysUtils.UpperCase(CopyStr(Result, 1, 1)) + CopyStr(Result, 2, (Result == null) ? 0 : Result.Length);
            }
            
            return Result;
        }
        
        internal string GetShortMonthName(byte Index)
        {
            string Result = this.GetShortMonthName(Index, false);
            return Result;
        }
        
        [SpecialName]
        public string get_ShortMonthName(byte Index)
        {
            string Result = GetShortMonthName(Index);
            return Result;
        }
        
        /// <summary>
        /// Works through a temporary TCyveviaDate, which is always freed. Date is overwritten even
        /// when the result is false.
        /// </summary>
        public bool GetDate(ref TDateTime Date, string DateStr, string SpecialFormat = "")
        {
            bool Result;
            TCyveviaDate tmpDate = new TCyveviaDate();
            try
            {
                Result = this.GetDate(tmpDate, DateStr, SpecialFormat);
                Date = tmpDate.DelphiDateFactor;
            }
            finally
            {
                tmpDate.Free();
            }
            
            return Result;
        }
        
        /// <summary>
        /// Blank input after trimming returns true with a zeroed date. A single character equal to
        /// the current-date character gives today. Any other input must match a rule and form a
        /// valid date.
        /// </summary>
        public bool GetDate(TCyveviaDate Date, string DateStr, string SpecialFormat = "")
        {
            byte i;
            bool found, valid = true;
            
            int StrL;
            DateStr = SysUtils.Trim(DateStr);
            // Zeroing here is what leaves an empty input with a zero date rather than the caller's
            // previous value.
            Date.SetDate(0, 0, 0);
            if (!string.IsNullOrEmpty(DateStr))
            {
                StrL = DateStr.Length;
                if ((StrL != 1) || ((byte) SysUtils.AnsiUpperCase(DateStr)[0] != (byte) this.FCurrDateChar))
                {
                    i = 1;
                    if (!string.IsNullOrEmpty(SpecialFormat))
                    {
                        // A caller-supplied format is tried before the loaded rules. If it fails,
                        // the loop below still runs.
                        found = (OneRuleCorrespondsDate(SpecialFormat, DateStr) &&
                                 SplitDateStr(this, SpecialFormat, DateStr, ref Date));
                    }
                    else
                    {
                        found = false;
                    }

                    // The first rule that both matches the input's shape and parses wins. A rule
                    // that matches the shape but has a bad field falls through to the next rule,
                    // and SplitDateStr rewrites every field each time.
                    while (!found && (i <= this.FNoOfRules))
                    {
                        found = OneRuleCorrespondsDate(this.FRules[i - 1], DateStr) &&
                                SplitDateStr(this, this.FRules[i - 1], DateStr, ref Date);
                        i++;
                    }

                    // A rule can match while the values are impossible, for example month 13;
                    // IsValidDate turns that into false.
                    if (!found || !Date.IsValidDate())
                    {
                        valid = false;
                    }
                }
                else
                {
                    Date.CurrentDate();
                }
            }
            
            return valid;
        }        
        
        public string ConvertDateToMainRule(TCyveviaDate Date)
        {
            string Result = this.ConvertDateToMask(Date, this.FMainRule);
            return Result;
        }
        
        public string ConvertDateToMainRule(TDateTime Date)
        {
            string Result = this.ConvertDateToMask(Date, this.FMainRule);
            return Result;
        }
        
        /// <summary>
        /// MaskNo 0 is treated as rule 1. A mask number above NoOfRules, or an invalid date,
        /// returns "".
        /// </summary>
        public string ConvertDateToMask(TCyveviaDate Date, byte MaskNo)
        {
            string Result;
            if ((FNoOfRules >= MaskNo) && Date.IsValidDate())
            {
                if (MaskNo == 0)
                {
                    MaskNo++;
                }
                
                string tmpRule;
                tmpRule = this.FRules[MaskNo - 1];
                Result = TCyveviaFormatting.GetDateTimeString(Date.DelphiDateFactor, tmpRule);
            }
            else
            {
                Result = "";
            }
            
            return Result;
        }
        
        /// <summary>
        /// Wraps the TDateTime in a temporary TCyveviaDate so the validity check and formatting
        /// above are reused; the temporary is always freed.
        /// </summary>
        public string ConvertDateToMask(TDateTime Date, byte MaskNo)
        {
            string Result;
            TCyveviaDate tmpDate = new TCyveviaDate();
            try
            {
                tmpDate.DelphiDateFactor = Date;
                Result = this.ConvertDateToMask(tmpDate, MaskNo);
            }
            finally
            {
                tmpDate.Free();
            }
            
            return Result;
        }
        
        /// <summary>
        /// With UseDefYear off, DefCentury is a pivot. For example, with Low 20, Def 50 and High
        /// 19, year 30 gives 2030 and year 75 gives 1975. With UseDefYear on, DefCentury is the
        /// century itself: Def 20 makes 99 into 2099. Years of 100 or more are returned unchanged.
        /// </summary>
        public ushort GetYearWithCentury(ushort aYear)
        {
            ushort Result;
            if (aYear < 100)
            {
                if (!this.FCenturyRule.UseDefYear)
                {
                    if ((byte) aYear < (byte) FCenturyRule.DefCentury)
                    {
                        Result = (ushort) (((int) FCenturyRule.LowCentury * 100) + aYear);
                    }
                    else
                    {
                        Result = (ushort) (((int) FCenturyRule.HighCentury * 100) + aYear);
                    }
                }
                else
                {
                    Result = (ushort) (((int) this.FCenturyRule.DefCentury * 100) + aYear);
                }
            }
            else
            {
                Result = aYear;
            }
            
            return Result;
        }
        
        /// <summary>
        /// Reads "DateRule." plus the locale's language extension from Path, or from the
        /// executable's folder when Path is empty. Parsing stops at the first bad line. Values
        /// written before that line stay in the arrays, but NoOfRules is only committed after a
        /// clean parse.
        /// </summary>
        public void SetLanguage(uint Locale, string Path = "")
        {
            int Code = 0;
            TStringList SL;
            ushort j;
            bool error = false;
            SL = new TStringList();
            try
            {
                SL.Sorted = false;
                SL.Duplicates = TDuplicates.dupAccept;
                // Unknown locales return before any field changes; the finally block still frees
                // the list.
                if (SysUtils.Languages().IndexOf(Locale) == -1)
                {
                    return;
                }

                if (string.IsNullOrEmpty(Path))
                {
                    Path = SysUtils.ExtractFilePath(Forms.Application.ExeName);
                }
                
                byte j2;
                string TestFile;
                TestFile = SysUtils.IncludeTrailingPathDelimiter(Path) +
                           "DateRule" + "." + SysUtils.Languages().get_Ext(SysUtils.Languages().IndexOf(Locale));
                // If no file exists for the language extension, the same name with a .dat
                // extension is tried.
                if (!SysUtils.FileExists(TestFile))
                {
                    TestFile = SysUtils.ChangeFileExt(TestFile, ".dat");
                }
                
                try
                {
                    SL.LoadFromFile(TestFile);
                    j = 0;
                    ushort P1;
                    string S1, s2;
                    // j3 counts R lines, n counts S lines, nn counts short month names (M) and j4
                    // counts long month names (L); each must grow by exactly one per line of its
                    // kind.
                    byte j3 = 0,
                         n = 0, nn = 0, j4, j5;
                    j4 = 0;
                    while (!error && (j < SL.Count))
                    {
                        j2 = (byte) Borland.Delphi.Units.System.Pos("=", SL.get_Strings(j));
                        if (j2 > 0)
                        {
                            S1 = SysUtils.Trim(CopyStr(SL.get_Strings(j), 1, j2 - 1)) ?? "";
                            s2 = SysUtils.Trim(CopyStr(SL.get_Strings(j), j2 + 1, SL.get_Strings(j).Length)) ?? "";
                            // A key must have 1 to 3 characters, and the value must be at least
                            // two characters wrapped in double quotes, as in R1="%D.%M.%Y".
                            if (!error && ((S1.Length == 0) || (S1.Length > 3) || (s2.Length < 2) ||
                                           (s2[0] != '\"') || (s2[s2.Length - 1] != '\"'))
                            )
                            {
                                error = true;
                            }
                            
                            if (!error)
                            {
                                // Strips the surrounding quotes, so "" becomes an empty value,
                                // which the numbered keys reject.
                                s2 = CopyStr(s2, 2, s2.Length - 2);
                                char tmp1 = S1[0];
                                switch (tmp1)
                                {
                                    // R lines must be numbered 1, 2, 3 … with no gaps, up to 15,
                                    // and must all come before any S line. R1 followed by R3 is an
                                    // error.
                                    case 'R':
                                        P1 = (ushort) StrToNum(CopyStr(S1, 2, S1.Length - 1), ref Code);
                                        if ((n == 0) && (Code == 0) && (P1 == j3 + 1) && (j3 < 15) &&
                                            (s2.Length > 0))
                                        {
                                            j3++;
                                            this.FRules[j3 - 1] = s2;
                                        }
                                        else
                                        {
                                            error = true;
                                        }
                                        
                                        break;

                                    // S lines are numbered consecutively as well. S k is accepted
                                    // only after at least k R lines, so each display rule pairs
                                    // with a parsed rule.
                                    case 'S':
                                        P1 = (ushort) StrToNum(CopyStr(S1, 2, S1.Length - 1), ref Code);
                                        if ((j3 > n) && (Code == 0) && (P1 == n + 1) && (n < 15) &&
                                            (s2.Length > 0))
                                        {
                                            n++;
                                            this.FShowRules[n - 1] = s2;
                                        }
                                        else
                                        {
                                            error = true;
                                        }
                                        
                                        break;

                                    // The key must be exactly "D" and the value exactly one
                                    // character.
                                    case 'D':
                                        if ((S1.Length == 1) && (s2.Length == 1))
                                        {
                                            this.FCurrDateChar = (Borland.Delphi.AnsiChar) s2[0];
                                        }
                                        else
                                        {
                                            error = true;
                                        }
                                        
                                        break;

                                    // Two forms are accepted. "20<50<=19" gives Low 20 (before the
                                    // "<" at position 3), pivot 50 (positions 4–5, before the "<="
                                    // at 6) and High 19 (from position 8). Without a "<" in the
                                    // first three characters, the value must be exactly two digits
                                    // used as the fixed century, such as "20".
                                    case 'C':
                                        if (S1.Length == 1)
                                        {
                                            j2 = (byte) Borland.Delphi.Units.System.Pos("<", s2);
                                            if ((j2 != 0) && (j2 <= 3))
                                            {
                                                this.FCenturyRule.UseDefYear = false;
                                                this.FCenturyRule.LowCentury = (byte) StrToNum(CopyStr(s2, 1, j2 - 1), ref Code);
                                                if (!error && (Code != 0))
                                                {
                                                    error = true;
                                                }
                                                
                                                j5 = (byte) Borland.Delphi.Units.System.Pos("<=", s2);
                                                // Limits the pivot, between "<" and "<=", and the
                                                // high century, after "<=", to at most two
                                                // characters each.
                                                if ((j5 > j2) && (j5 > 0) && (j5 - j2 < 4) && (s2.Length - j5 < 4))
                                                {
                                                    this.FCenturyRule.DefCentury = (byte) StrToNum(CopyStr(s2, j2 + 1, j5 - j2 - 1),
                                                        ref Code);
                                                    if (!error && (Code != 0))
                                                    {
                                                        error = true;
                                                    }
                                                    
                                                    this.FCenturyRule.HighCentury = (byte) StrToNum(CopyStr(s2, j5 + 2, s2.Length), ref Code);
                                                    if (!error && (Code != 0))
                                                    {
                                                        error = true;
                                                    }
                                                }
                                                else
                                                {
                                                    error = true;
                                                }
                                            }
                                            else
                                            {
                                                this.FCenturyRule.UseDefYear = true;
                                                if (s2.Length == 2)
                                                {
                                                    this.FCenturyRule.DefCentury = (byte) StrToNum(s2, ref Code);
                                                    if (!error && (Code != 0))
                                                    {
                                                        error = true;
                                                    }
                                                }
                                                else
                                                {
                                                    error = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            error = true;
                                        }
                                        
                                        break;

                                    // Short month names M1..M12 must be consecutive. All twelve
                                    // are required for the load to commit.
                                    case 'M':
                                        P1 = (ushort) StrToNum(CopyStr(S1, 2, S1.Length - 1), ref Code);
                                        if ((Code == 0) && (P1 == nn + 1) && (nn < 12) && (s2.Length > 0))
                                        {
                                            nn++;
                                            this.FShortMonthNames[nn - 1] = s2;
                                        }
                                        else
                                        {
                                            error = true;
                                        }
                                        
                                        break;

                                    // Long month names L1..L12 must be consecutive but are not
                                    // required for the commit.
                                    case 'L':
                                        P1 = (ushort) StrToNum(CopyStr(S1, 2, S1.Length - 1), ref Code);
                                        if ((Code == 0) && (P1 == j4 + 1) && (j4 < 12) && (s2.Length > 0))
                                        {
                                            j4++;
                                            this.FMonthNames[j4 - 1] = s2;
                                        }
                                        else
                                        {
                                            error = true;
                                        }
                                        
                                        break;

                                    // A later A line replaces an earlier one.
                                    case 'A':
                                        this.FAllowedInputChars = s2;
                                        break;

                                    // Any other leading key letter stops parsing.
                                    default:
                                        error = true;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // A line without "=" is allowed only if it is blank.
                            error = !string.IsNullOrEmpty(SysUtils.Trim(SL.get_Strings(j)));
                        }
                        
                        j++;
                    }
                    
                    // Partial month lists or an empty rule list leave NoOfRules at its previous
                    // value.
                    if (!error && (j3 != 0) && (nn == 12))
                    {
                        this.FNoOfRules = j3;
                        if (AnsiCharToString(this.FCurrDateChar) != "")
                        {
                            this.FAllowedInputChars = this.FAllowedInputChars +
                                                      SysUtils.AnsiUpperCase(AnsiCharToString(this.FCurrDateChar)) +
                                                      SysUtils.AnsiLowerCase(AnsiCharToString(this.FCurrDateChar));
                        }
                    }
                }
                catch (EFOpenError)
                {
                    this.FNoOfRules = 0;
                    this.FCurrDateChar = (Borland.Delphi.AnsiChar) 'D';
                }
            }
            finally
            {
                SL.Free();
            }
        }

        /// <summary>
        /// Raises EWrongRuleException with the DateRuleMissingStr message when the index exceeds
        /// the number of loaded rules.
        /// </summary>
        internal void SetMainRule(byte AMainRule)
        {
            if (AMainRule <= this.FNoOfRules)
            {
                this.FMainRule = AMainRule;
            }
            else
            {
                throw new EWrongRuleException(CyveviaSystemStrings.Units.CyveviaSystemStrings.DateRuleMissingStr);
            }
        }
        
        [Browsable(false)]
        public byte MainRule
        {
            get
            {
                byte Result = this.FMainRule;
                return Result;
            }
            
            set
            {
                SetMainRule(value);
            }
        }
        
        [Browsable(false)]
        public string AllowedInputChars
        {
            get
            {
                string Result = this.FAllowedInputChars;
                return Result;
            }
        }

        /// <summary>
        /// This method and the three after it delegate the Delphi TObject members to TObjectHelper.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        public TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Lengths must be equal. A %C, %Y, %M or %D placeholder skips two positions, and every
        /// other rule character must equal the input character at the same position. For example,
        /// "%D.%M.%Y" matches "05.11.24" but not "05/11/24". Whether the fields are digits is left
        /// to StrToNum.
        /// </summary>
        private static bool OneRuleCorrespondsDate(string R, string S)
        {
            byte i = 1;
            bool ok, Result = false;
            if (((R == null) ? 0 : R.Length) == ((S == null) ? 0 : S.Length))
            {
                ok = false;
                while ((i <= ((R == null) ? 0 : R.Length)) && !ok)
                {
                    if (R[i - 1] == '%')
                    {
                        i++;
                        // ok means a mismatch was found. A '%' followed by any letter other than
                        // C, Y, M or D counts as a mismatch.
                        ok = !((R[i - 1] == 'C') || (R[i - 1] == 'Y') || (R[i - 1] == 'M') || (R[i - 1] == 'D'));
                    }
                    else
                    {
                        ok = !(R[i - 1] == S[i - 1]);
                    }
                    
                    i++;
                }
                
                Result = !ok;
            }
            
            return Result;
        }

        /// <summary>
        /// Equal lengths, already checked, let each placeholder's position in the rule index the
        /// input directly. Century and year default to 0, and month and day default to 1. Success
        /// needs a year and no unparsable field. For example, "%D.%M.%Y" with "05.11.24" gives D 5,
        /// M 11, Y 24, and with pivot 50 and Low 20 the century is 20.
        /// </summary>
        private static bool SplitDateStr([In] TDateRules Self, string OneRule, string DateStr, ref TCyveviaDate Date)
        {
            bool YearFound, Result;
            bool Err = false;
            TString2 tmp = new TString2();
            // A length-prefixed string: the first byte is the length (2), followed by the
            // characters of the placeholder "%C".
            tmp.Data = new byte[] {2, (byte) '%', (byte) 'C'};
            bool CenturyFound = ExtractNumber(OneRule, DateStr, tmp, ref Date.FC, 0, ref Err);
            TString2 tmp2 = new TString2();
            tmp2.Data = new byte[] {2, (byte) '%', (byte) 'Y'};
            YearFound = ExtractNumber(OneRule, DateStr, tmp2, ref Date.FY, 0, ref Err);
            TString2 tmp3 = new TString2();
            tmp3.Data = new byte[] {2, (byte) '%', (byte) 'M'};
            ExtractNumber(OneRule, DateStr, tmp3, ref Date.FM, 1, ref Err);
            TString2 tmp4 = new TString2();
            tmp4.Data = new byte[] {2, (byte) '%', (byte) 'D'};
            ExtractNumber(OneRule, DateStr, tmp4, ref Date.FD, 1, ref Err);
            // The century is taken from the rule file only when the rule has a year but no century
            // field, using the same pivot logic as GetYearWithCentury.
            if (YearFound && !Err && !CenturyFound)
            {
                if (!Self.FCenturyRule.UseDefYear)
                {
                    if (Date.FY < Self.FCenturyRule.DefCentury)
                    {
                        Date.C = Self.FCenturyRule.LowCentury;
                    }
                    else
                    {
                        Date.C = Self.FCenturyRule.HighCentury;
                    }
                }
                else
                {
                    Date.C = Self.FCenturyRule.DefCentury;
                }
            }
            
            Result = YearFound && !Err;
            return Result;
        }

        /// <summary>
        /// Finds the first occurrence of the placeholder in the rule and parses the two input
        /// characters at that same 1-based position. For example, "%M" at position 4 reads "11"
        /// from "05.11.24". Error is only ever set, never cleared, so one bad field fails the whole
        /// split.
        /// </summary>
        private static bool ExtractNumber(string OneRule, string DateStr, TString2 Param, ref ushort Num, ushort Default, ref bool Error)
        {
            byte P;
            bool Result = false;

            P = (byte) Borland.Delphi.Units.System.Pos(System.Text.Encoding.Default.GetString(Param.Data, 1, Param.Data[0]), OneRule);
            int Err = default(int);
            if (P > 0)
            {
                Num = (ushort) StrToNum(CopyStr(DateStr, P, 2), ref Err);
                Error = Error || (Err != 0);
                Result = true;
            }
            else
            {
                // A missing placeholder is not an error; the field just takes the default.
                Num = Default;
            }
            
            return Result;
        }

        /// <summary>
        /// Copies in the 1-based style: an index below 1 becomes 1, an index past the end or a
        /// count of 0 or less gives "", and the count is clamped, so ("abc", 2, 10) gives "bc".
        /// Null is treated as empty.
        /// </summary>
        private static string CopyStr(string S, int Index, int Count)
        {
            int Len = (S == null) ? 0 : S.Length;
            if (Index < 1)
            {
                Index = 1;
            }

            if ((Index > Len) || (Count <= 0))
            {
                return "";
            }

            if (Count > Len - Index + 1)
            {
                Count = Len - Index + 1;
            }

            return S.Substring(Index - 1, Count);
        }

        /// <summary>
        /// Code is 0 on success. On failure it is 1 and the result is 0. Leading whitespace and a
        /// sign are accepted, so " 5" parses, but trailing whitespace, null or other text fail.
        /// </summary>
        private static int StrToNum(string S, ref int Code)
        {
            int Value;
            if (int.TryParse(S, NumberStyles.AllowLeadingWhite | NumberStyles.AllowLeadingSign,
                             CultureInfo.InvariantCulture, out Value))
            {
                Code = 0;
                return Value;
            }

            Code = 1;
            return 0;
        }

        /// <summary>
        /// Decodes the single byte with the system default encoding.
        /// </summary>
        private static string AnsiCharToString(Borland.Delphi.AnsiChar C)
        {
            return System.Text.Encoding.Default.GetString(new byte[] { (byte) C });
        }
    }
}
