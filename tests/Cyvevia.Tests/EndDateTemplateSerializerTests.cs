using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.EndDateTemplatesModule.Source.Enums;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// Checks EndDateTemplateSerializer's stored string form. Serialize writes space-separated
    /// fields with "-" for unset ones, Deserialize reads them back, and ValidateAndUpdate returns a
    /// valid string in the current form or null.
    /// </summary>
    public class EndDateTemplateSerializerTests
    {
        private readonly EndDateTemplateSerializer serializer = new EndDateTemplateSerializer();

        [Fact]
        public void TemplateRoundTripsThroughItsStoredForm()
        {
            // The option enums are set from integer casts, so the expected string can be given by
            // value.
            var template = new EndDateTemplate { AfterOrWithin = (AfterOrWithinOption)1, DayOfWeek = (DayOfWeekOption)2, RelativeWeekNumber = (WeekOfMonthOption)3, MonthNumber = 4, ChangeDateMode = (ChangeDateModeEnum)1 };
            var stored = serializer.Serialize(template);

            // The leading 2 is the form's version, the field that ValidateAndUpdate rewrites when
            // it lifts a version-1 string.
            Assert.Equal("2 1 2 3 - 4 - 1", stored);
            // A string already in the current form passes through ValidateAndUpdate unchanged.
            Assert.Equal(stored, serializer.ValidateAndUpdate(stored));
            var back = serializer.Deserialize(stored);
            Assert.Equal(template.DayOfWeek, back.DayOfWeek);
            Assert.Equal(template.MonthNumber, back.MonthNumber);
            // DayOfMonth is never set on the template, so its "-" reads back as null.
            Assert.Null(back.DayOfMonth);
            Assert.Equal(template.ChangeDateMode, back.ChangeDateMode);
        }

        [Fact]
        public void ValidateAndUpdateLiftsVersionOneAndRejectsOtherShapes()
        {
            // A version-1 string with seven fields is lifted by changing the leading 1 to 2 and
            // appending a trailing 0.
            Assert.Equal("2 0 3 - 2 - - 0", serializer.ValidateAndUpdate("1 0 3 - 2 - -"));
            // This string has a value in the fourth field, which is "-" in the accepted forms, and
            // it is refused.
            Assert.Null(serializer.ValidateAndUpdate("2 0 3 3 2 - - 0"));
            // Version 3 is refused, and a null string gives null rather than throwing.
            Assert.Null(serializer.ValidateAndUpdate("3 0 3 - 2 - - 0"));
            Assert.Null(serializer.ValidateAndUpdate(null));
        }
    }
}
