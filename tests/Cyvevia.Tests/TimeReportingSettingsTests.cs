/*
 * Checks that the time-view setting round-trips between the bureau settings store and the module's
 * view model. The test seeds the stored value and resolves the view model from the container that
 * TimeReportingModuleServices builds. It then flips the property, runs the changed command, and
 * checks both the store and a second resolved view model.
 */
using System.Reflection;
using Cyvevia.Bureau.Client;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Modules.TimeReportingModule.Setup;
using Cyvevia.Bureau.Modules.TimeReportingModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.TimeReportingModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// 014's settings page: the view model that TimeReportingModuleServices hands its view, resolved from the
    /// module's container as the services class builds it on App's root container, over the bureau database.
    /// </summary>
    [Collection("BureauDb")]
    public class TimeReportingSettingsTests
    {
        [Fact]
        public void TheStoredTimeViewChoiceIsReadBackAndAChangeThroughTheCommandIsStored()
        {
            var root = RootContainer.Create();
            var settings = root.Resolve<ISettingDbFacade>();
            // Reads the private container field by reflection, because that field holds the
            // module's registrations.
            var module = (IUnityContainer)typeof(TimeReportingModuleServices).GetField("container", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(new TimeReportingModuleServices(root));
            // Seeded before resolving, so the view model starts from a known stored value.
            settings.Set(null, SettingKeys.IsTimeViewBeingUsed, "True");
            try
            {
                var page = (TimeReportingVM)module.Resolve<ITimeReportingVM>();
                Assert.True(page.IsTimeViewBeingUsed);

                page.IsTimeViewBeingUsed = false;
                page.IsTimeViewBeingUsedChangedCmd.Execute(null);

                Assert.Equal("False", settings.Get(null, SettingKeys.IsTimeViewBeingUsed));
                Assert.False(((TimeReportingVM)module.Resolve<ITimeReportingVM>()).IsTimeViewBeingUsed);
            }
            finally
            {
                // Runs even when an assertion fails, so the setting in the shared database is left
                // at "False" for other tests.
                settings.Set(null, SettingKeys.IsTimeViewBeingUsed, "False");
            }
        }
    }
}
