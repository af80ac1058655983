/*
 * Checks TDateRules as loaded from a DateRule.dat file in a per-test temp folder. SetLanguage
 * reads the numbered rules R1 onward, the century rule C, the today letter D and the short month
 * names. GetDate then parses text into a TCyveviaDate, and ConvertDateToMask formats it back.
 * xUnit builds a new instance per test, so each test gets its own folder, deleted in Dispose.
 */
using System;
using System.IO;
using QuanoNix;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>002's date rules read from a DateRule file: parsing by rule, the century rule, the today letter and formatting.</summary>
    public class DelphiDateRuleTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "delphi-daterule-" + Guid.NewGuid().ToString("N"));

        public DelphiDateRuleTests() => Directory.CreateDirectory(folder);

        public void Dispose() => Directory.Delete(folder, true);

        private TDateRules Load()
        {
            File.WriteAllLines(Path.Combine(folder, "DateRule.dat"), new[]
            {
                "R1=\"%D.%M.%Y\"", "R2=\"%D.%M.%C%Y\"", "R3=\"%D%M%Y\"", "S1=\"DD.MM.YY\"",
                "D=\"I\"", "C=\"20<50<=19\"",
                "M1=\"jan\"", "M2=\"feb\"", "M3=\"mar\"", "M4=\"apr\"", "M5=\"mai\"", "M6=\"jun\"",
                "M7=\"jul\"", "M8=\"aug\"", "M9=\"sep\"", "M10=\"okt\"", "M11=\"nov\"", "M12=\"des\"",
            });
            var rules = new TDateRules();
            rules.SetLanguage(1033, folder);
            return rules;
        }

        [Fact]
        public void DateRules_ParseByRuleWithTheCenturyRuleAndFormatByMask()
        {
            TDateRules rules = Load();
            Assert.Equal(3, rules.NoOfRules);
            var date = new TCyveviaDate();

            // Two-digit years go through the century rule: years below 50 get 20 and years from 50
            // get 19, so 24 becomes 2024 and 75 becomes 1975. A four-digit year is kept as
            // written.
            Assert.True(rules.GetDate(date, "05.11.24"));
            Assert.Equal(2024, date.Year);
            Assert.True(rules.GetDate(date, "051175"));
            Assert.Equal(1975, date.Year);
            Assert.Equal(11, date.FM);
            Assert.True(rules.GetDate(date, "05.11.1849"));
            Assert.Equal(1849, date.Year);
            Assert.Equal("05.11.1849", rules.ConvertDateToMask(date, 2));
            Assert.Equal("nov", rules.get_ShortMonthName(11));

            // Month 13 and a one-digit day fail, while the today letter matches in lower case and
            // gives today's date.
            Assert.False(rules.GetDate(date, "05.13.24"));
            Assert.False(rules.GetDate(date, "5.11.24"));
            Assert.True(rules.GetDate(date, "i"));
            Assert.Equal(DateTime.Today.Year, date.Year);
        }

        [Fact]
        public void DateRules_ARangeCenturyRuleReplacesAFixedCenturyLoadedBefore()
        {
            File.WriteAllLines(Path.Combine(folder, "DateRule.dat"), new[] { "R1=\"%D.%M.%Y\"", "C=\"19\"" });
            var rules = new TDateRules();
            rules.SetLanguage(1033, folder);
            Assert.Equal(1924, rules.GetYearWithCentury(24));

            File.WriteAllLines(Path.Combine(folder, "DateRule.dat"), new[] { "R1=\"%D.%M.%Y\"", "C=\"20<50<=19\"" });
            // Loading again into the same object replaces the fixed century 19 with the range
            // rule.
            rules.SetLanguage(1033, folder);
            Assert.Equal(2024, rules.GetYearWithCentury(24));
            Assert.Equal(1975, rules.GetYearWithCentury(75));
        }

        [Fact]
        public void DateRules_RefuseAFileWithRulesOutOfOrder()
        {
            File.WriteAllLines(Path.Combine(folder, "DateRule.dat"), new[] { "R2=\"%D.%M.%Y\"" });
            var rules = new TDateRules();
            // Rule numbers must start at R1, so a file holding only R2 loads no rules, and
            // choosing rule 1 as the main rule throws.
            rules.SetLanguage(1033, folder);
            Assert.Equal(0, rules.NoOfRules);
            Assert.Throws<EWrongRuleException>(() => rules.MainRule = 1);
        }
    }
}
