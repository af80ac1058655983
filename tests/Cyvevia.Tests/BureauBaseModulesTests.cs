using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Entities.Impl;
using Xunit;

namespace Cyvevia.Tests
{
    public class BureauBaseModulesTests
    {
        private static CustomField Field(string name, string value, bool fiscalYearBond)
        {
            return new CustomField
            {
                Value = value,
                CustomFieldDefinition = new CustomFieldDefinition { Name = name, IsFiscalYearBond = fiscalYearBond }
            };
        }

        [Fact]
        public void CommandParametersAreFilledFromTheClientAndItsYearIndependentCustomFields()
        {
            var service = new NjCommandOptionalParameterService(null);
            var client = new Person { ClientNumber = "1042", Ssn = "5566778899" };
            client.CustomFields.Add(Field("Branch", "North", false));
            client.CustomFields.Add(Field("Turnover", "123", true));

            var command = string.Format("/c <{0}> /s <{1}> /b <Branch> /t <Turnover> /x <Unknown>",
                ResourcesBureauBase.Client_Number, ResourcesBureauBase.SSN);

            Assert.Equal("/c 1042 /s 5566778899 /b North /t <Turnover> /x <Unknown>",
                service.ReplaceCustomStrings(command, client));
        }
    }
}
