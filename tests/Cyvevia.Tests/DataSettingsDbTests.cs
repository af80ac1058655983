/*
 * Runs the settings and custom field facades against the bureau database through the container
 * that UnityForData provides. Settings are keyed by name and by an optional administrator id,
 * where null stands for the global row. Each test writes keys starting with "Test." and reads them
 * back through the facade, or directly through a fresh IBureauDbContext.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The settings store (SettingDbFacade) as the program reaches it through UnityForData, against the bureau
    /// database on the SQL Server stand-in.
    /// </summary>
    [Collection("BureauDb")]
    public class DataSettingsDbTests
    {
        private static IUnityContainer Container() => UnityForData.Mgr.GetDecoratedContainer();

        /// <summary>
        /// Every test that needs a per-administrator row relies on the database already holding a
        /// system administrator.
        /// </summary>
        private static int AdministratorId() => Container().Resolve<IAdminDbFacade>().GetFirstSystemAdministrator().Id;

        /// <summary>
        /// Counts a key's rows across the global row and every administrator, in a context disposed
        /// straight after.
        /// </summary>
        private static int Rows(string key)
        {
            using (var context = Container().Resolve<IBureauDbContext>())
            {
                return context.Settings.Count(s => s.Key == key);
            }
        }

        [Fact]
        public void SettingIsWrittenAndReadBackPerAdministratorWithoutFallingBackToTheGlobalOne()
        {
            var settings = Container().Resolve<ISettingDbFacade>();
            int admin = AdministratorId();

            settings.Set(null, "Test.GridLayout", "global");
            settings.Set(admin, "Test.GridLayout", "mine");
            // A second Set for the same administrator and key replaces the value, so the key ends
            // with two rows, one global and one for the administrator. An unknown administrator id
            // reads null, not the global value.
            settings.Set(admin, "Test.GridLayout", "changed");

            Assert.Equal("global", settings.Get(null, "Test.GridLayout"));
            Assert.Equal("changed", settings.Get(admin, "Test.GridLayout"));
            Assert.Null(settings.Get(admin + 1000, "Test.GridLayout"));
            Assert.Equal(2, Rows("Test.GridLayout"));
        }

        [Fact]
        public void MissingMandatorySettingIsReadAsItsDefaultAndStored()
        {
            var settings = Container().Resolve<ISettingDbFacade>();
            int admin = AdministratorId();

            // WarningDayLimit has a default of 14, which Get returns and also writes as this
            // administrator's row.
            Assert.Equal("14", settings.Get(admin, SettingKeys.WarningDayLimit));

            using (var context = Container().Resolve<IBureauDbContext>())
            {
                Assert.Equal("14", context.Settings.Single(s => s.Key == SettingKeys.WarningDayLimit && s.AdministratorFk == admin).Value);
            }
        }

        [Fact]
        public void SetAfterRemoveInOneContextStoresTheNewValue()
        {
            var settings = Container().Resolve<ISettingDbFacade>();
            settings.Set(null, "Test.LastExport", "old");

            using (var context = Container().Resolve<IBureauDbContext>())
            {
                // Remove followed by Set on the same pending context must end as one row holding
                // the new value once SaveChanges runs.
                Assert.True(settings.Remove(null, "Test.LastExport", context));
                settings.Set(null, "Test.LastExport", "new", context);
                context.SaveChanges();
            }

            Assert.Equal("new", settings.Get(null, "Test.LastExport"));
            Assert.Equal(1, Rows("Test.LastExport"));
        }

        [Fact]
        public void StripSettingsFromUserRemovesOnlyThatAdministratorsRows()
        {
            var settings = Container().Resolve<ISettingDbFacade>();
            int admin = AdministratorId();
            settings.Set(null, "Test.Columns", "global");
            settings.Set(admin, "Test.Columns", "mine");

            // Only the administrator's row goes; the global value stays readable.
            settings.StripSettingsFromUser(admin);

            Assert.Null(settings.Get(admin, "Test.Columns"));
            Assert.Equal("global", settings.Get(null, "Test.Columns"));
        }

        [Fact]
        public void ListFieldWhoseValuesHoldNoDefaultIsAddedWithoutADefault()
        {
            var values = new List<CustomFieldValue> { new CustomFieldValue { Value = "Monthly" }, new CustomFieldValue { Value = "Quarterly" } };
            using (var context = Container().Resolve<IBureauDbContext>())
            {
                // No value is marked as the default. The definition is read back from a new
                // context with no SaveChanges called here, so the facade persists it itself, and
                // DefaultValueFk comes back as 0.
                Container().Resolve<ICustomFieldDbFacade>().AddCustomFieldDefinition(context, "Test.Period", 1, false, false, false, "", "", values);
            }

            using (var context = Container().Resolve<IBureauDbContext>())
            {
                var definition = context.CustomFieldDefinitions.Single(d => d.Name == "Test.Period");
                Assert.Equal(0, definition.DefaultValueFk);
                Assert.Equal(new[] { "Monthly", "Quarterly" }, definition.Values.Select(v => v.Value).OrderBy(v => v));
            }
        }
    }
}
