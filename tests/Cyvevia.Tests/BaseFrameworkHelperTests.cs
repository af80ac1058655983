/*
 * Tests static helpers: email validation with and without the field being required, braced
 * upper-case GUID strings, and reading a member's name from a lambda.
 */
using System;
using Cyvevia.Base.Services;
using Cyvevia.Base.Validators;
using Xunit;

namespace Cyvevia.Tests
{
    public class BaseFrameworkHelperTests
    {
        [Fact]
        public void EmailMustMatchAndIsRequiredOnlyWhenSpecified()
        {
            Assert.True(EmailValidator.IsValid("anna.berg@byra.se"));
            // An empty address passes IsValid, while IsSpecifiedAndValid also demands a value. A
            // domain with no dot fails.
            Assert.True(EmailValidator.IsValid(""));
            Assert.False(EmailValidator.IsValid("anna.berg@byra"));
            Assert.False(EmailValidator.IsSpecifiedAndValid(""));
            Assert.True(EmailValidator.IsSpecifiedAndValid("a@b.dk"));
        }

        [Fact]
        public void GuidsAreBracedInUpperCaseAndTheBracesComeOffAgain()
        {
            var guid = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");

            var formatted = GuidHelper.GetFormattedGuid(guid);

            Assert.Equal("{0F8FAD5B-D9CB-469F-A165-70867728950E}", formatted);
            Assert.Equal("0F8FAD5B-D9CB-469F-A165-70867728950E", GuidHelper.GetGuidWithOutParentheses(formatted));
            Assert.Equal(string.Empty, GuidHelper.GetFormattedGuid(null));
            // 38 characters is 32 hex digits, plus 4 hyphens, plus 2 braces.
            Assert.Equal(38, GuidHelper.GetNewGuid().Length);
        }

        private class Person
        {
            public int Age { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void PropUtilNamesTheMemberEvenThroughABoxingConversion()
        {
            var person = new Person();

            // Because of the object type argument, the int Age is boxed, so the body is a
            // conversion wrapped around the member access. The name is still found.
            Assert.Equal("Age", PropUtil.OnObject.GetName<object>(() => person.Age));
            Assert.Equal("Name", PropUtil.OnObject.GetName<object>(() => person.Name));
        }
    }
}
