/*
 * Runs the bureau-to-TimeView integration end to end against a separate TimeView process started
 * per test on its own local port, so the tests never share a listener. Each test first points the
 * settings at that address. Two tests then drive the BureauIntegrationManager with the TimeView
 * extension, after the version manager has been initialised and the extensions initialised for
 * ADM. The other two call TimeViewAdminIntegrationFacade directly over an admin proxy. The process
 * is told to quit through its standard input and is killed if it has not exited within five
 * seconds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.C5Integration.Setup;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Cyvevia.Bureau.TimeViewIntegration;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl;
using Cyvevia.Bureau.TimeViewIntegration.Properties;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Microsoft.Practices.Unity;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The TimeView office sync through the integration manager with the TimeView extension, against the TimeView
    /// stand-in in its own process: the bureau's head office becomes an office group and an access group there.
    /// </summary>
    [Collection("BureauDb")]
    public class TimeViewOfficeSyncTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own container with the
        /// C5 registrations plus the TimeView ones layered on top.
        /// </summary>
        private readonly IUnityContainer container;
        private readonly ISettingDbFacade settings;

        public TimeViewOfficeSyncTests()
        {
            // Thread cultures and the context culture are both set to da-DK, so the access group
            // name built from the resource in the first test is formatted under that culture.
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            BureauDbContext.CultureName = "da-DK";
            container = UnityForC5Integration.Mgr.GetDecoratedContainer();
            UnityForTimeViewIntegration.Mgr.Decorate(container);
            settings = container.Resolve<ISettingDbFacade>();
        }

        /// <summary>
        /// Runs after every test and switches TimeView use off again, re-running the version
        /// manager so the shared database does not carry the flag into the next test.
        /// </summary>
        public void Dispose()
        {
            settings.Set(null, SettingKeys.IsTimeViewBeingUsed, "False");
            new VersionManagerService().Init(settings);
        }

        [Fact]
        public void SyncingTheHeadOfficeCreatesItsOfficeGroupAndItsAccessGroupInTimeView()
        {
            var timeView = C5ServiceTests.StartTimeViewStandIn("127.0.0.1:18091");
            try
            {
                // Both settings are written before Init(settings, true) and before the manager is
                // built, so initialisation sees TimeView as in use at this address.
                settings.Set(null, SettingKeys.IsTimeViewBeingUsed, "True");
                settings.Set(null, SettingKeys.TimeViewServerName, "127.0.0.1:18091");
                new VersionManagerService().Init(settings, true);
                var manager = new BureauIntegrationManager(container);
                manager.AddIntegrationExtension(container.Resolve<ITimeViewIntegrationExtension>());
                // Single() expects exactly one result because exactly one extension was added.
                Assert.Equal(BureauIntegrationResultEnum.Ok, manager.InitializeExtensions("ADM").Single().Result);

                var guids = container.Resolve<IExternalGuidService>();
                string office, adminGuid;
                using (var context = container.Resolve<IBureauDbContext>())
                {
                    // Single() throws unless exactly one office is marked as headquartered.
                    var headOffice = context.Offices.Single(o => o.IsHeadquartered);
                    office = headOffice.Name;
                    // The administrator is looked up by signature ADM, the same one the extensions
                    // were initialised for; First() throws if there is none.
                    adminGuid = guids.FindGuid(ExternalGuidTypeEnum.Person, context.Administrators.First(a => a.Signature == "ADM").Id);
                    var officeGuid = guids.FindGuid(ExternalGuidTypeEnum.Office, headOffice.Id);
                    var accessGuid = guids.FindGuid(ExternalGuidTypeEnum.OfficeAccessGroup, headOffice.Id);

                    var results = manager.CreateOrUpdateOffice(officeGuid, adminGuid);

                    Assert.Equal(BureauIntegrationResultEnum.Ok, results.Single().Result);
                    // ReadToEnd only returns once the process closes its output, so quit has to be
                    // sent before the read. If an assertion fails before this line, quit is never
                    // sent and the finally block waits the full 5000 ms and then kills the
                    // process.
                    timeView.StandardInput.WriteLine("quit");
                    var calls = timeView.StandardOutput.ReadToEnd();
                    // The process writes each call it receives as a line, so the office group is
                    // expected as "SaveGroup", then the office's external GUID, then the office
                    // name.
                    Assert.Contains("SaveGroup " + officeGuid + " " + office, calls);
                    // The access group uses the head office's OfficeAccessGroup GUID, and its name
                    // is the AccessGroup_OfficeName resource with the office name filled in.
                    Assert.Contains("SaveGroup " + accessGuid + " " + string.Format(ResourcesTimeViewIntegration.AccessGroup_OfficeName, office), calls);
                }
            }
            finally
            {
                if (!timeView.WaitForExit(5000)) timeView.Kill();
            }
        }

        [Fact]
        public void ActivatingAClosedTaskThroughTheManagerMakesItActiveInTimeView()
        {
            var timeView = C5ServiceTests.StartTimeViewStandIn("127.0.0.1:18092");
            try
            {
                settings.Set(null, SettingKeys.IsTimeViewBeingUsed, "True");
                settings.Set(null, SettingKeys.TimeViewServerName, "127.0.0.1:18092");
                new VersionManagerService().Init(settings, true);
                var manager = new BureauIntegrationManager(container);
                manager.AddIntegrationExtension(container.Resolve<ITimeViewIntegrationExtension>());
                Assert.Equal(BureauIntegrationResultEnum.Ok, manager.InitializeExtensions("ADM").Single().Result);

                var taskId = Guid.NewGuid();
                using (var proxy = container.Resolve<ITimeViewIntegrationProxy>())
                {
                    proxy.InitServiceClientForAdmin("ADM");
                    // The task is saved as closed straight through the service client, bypassing
                    // the manager, so only the manager call below can make it active.
                    proxy.ServiceClient.SaveTask(new TimeViewTask { TaskId = taskId, TaskName = "Ferie", TaskStatus = TaskStatus.IsClosed });

                    // The manager receives the task's GUID as a string.
                    Assert.Equal(BureauIntegrationResultEnum.Ok, manager.ActivateClientOperation(taskId.ToString()).Single().Result);

                    TimeViewTask task;
                    proxy.ServiceClient.GetTask(taskId, out task);
                    Assert.Equal(TaskStatus.Active, task.TaskStatus);
                }
            }
            finally
            {
                timeView.StandardInput.WriteLine("quit");
                if (!timeView.WaitForExit(5000)) timeView.Kill();
            }
        }

        /// <summary>
        /// The admin facade over a proxy signed in as ADM, against a TimeView stand-in at the given address.
        /// </summary>
        private BureauIntegrationResultEnum WithAdminFacade(string address, Func<TimeViewAdminIntegrationFacade, BureauIntegrationResultEnum> call)
        {
            var timeView = C5ServiceTests.StartTimeViewStandIn(address);
            try
            {
                // Only the server address is set here. TimeView use and the version manager are
                // left as they are, because the facade is built directly on the proxy and no
                // manager is involved.
                settings.Set(null, SettingKeys.TimeViewServerName, address);
                using (var proxy = container.Resolve<ITimeViewIntegrationProxy>())
                {
                    proxy.InitServiceClientForAdmin("ADM");
                    // The result is returned from inside the using block, so the proxy is disposed
                    // before the finally block sends quit.
                    return call(new TimeViewAdminIntegrationFacade(container, proxy));
                }
            }
            finally
            {
                timeView.StandardInput.WriteLine("quit");
                if (!timeView.WaitForExit(5000)) timeView.Kill();
            }
        }

        [Fact]
        public void UpdatingAnAdministratorWhoseUserIsNotInTimeViewGivesAnError()
        {
            var admin = new Person { IsAdministrator = true, FirstName = "Anne", LastName = "Holm" };

            // The person is never saved, and the user GUID is freshly generated, so TimeView has
            // received no user under it.
            Assert.Equal(BureauIntegrationResultEnum.Error, WithAdminFacade("127.0.0.1:18097", facade => facade.UpdateAdmin(admin, Guid.NewGuid().ToString())));
        }

        [Fact]
        public void SettingTheUsersAclsOnAnInternalTaskGivesOkWhenEveryCallSucceeds()
        {
            var users = new List<TimeViewUser> { new TimeViewUser { Identification = Guid.NewGuid() }, new TimeViewUser { Identification = Guid.NewGuid() } };

            // Both users and the task have freshly generated GUIDs that no earlier call has sent
            // to TimeView, yet every call is still expected to succeed and give Ok.
            Assert.Equal(BureauIntegrationResultEnum.Ok, WithAdminFacade("127.0.0.1:18098", facade => facade.SetUsersAclOnInternalTask(new TimeViewTask { TaskId = Guid.NewGuid() }, users)));
        }
    }
}
