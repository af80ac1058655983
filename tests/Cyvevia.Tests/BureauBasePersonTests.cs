using System;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.MergeModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.MergeModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.Model.Officials;
using Cyvevia.Bureau.Base.Modules.RolesModule.Model.Officials.Impl;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.AkReg;
using Cyvevia.Bureau.Base.Services.AkReg.Impl;
using Cyvevia.Bureau.Base.Services.Dto;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Base.Tasks.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// Person jobs of 006: deleting a person's functions or the person, and the official-type
    /// relations, over the bureau database, joined as UnityForBureauBase registers them; the
    /// host's application services are a test double.
    /// </summary>
    [Collection("BureauDb")]
    public class BureauBasePersonTests
    {
        private static ISetupConfigurator Setup(int adminId)
        {
            var container = UnityForData.Mgr.GetDecoratedContainer().CreateChildContainer();
            var configurator = new SetupConfigurator(container);
            var appServices = new Mock<IAppServices>();
            appServices.Setup(x => x.ActiveAdministratorId).Returns(adminId);
            container.RegisterInstance<ISetupConfigurator>(configurator);
            container.RegisterInstance(appServices.Object);
            container.RegisterType<IDeleteClientTask, DeleteClientTask>();
            container.RegisterType<IDeleteAdminTask, DeleteAdminTask>();
            container.RegisterType<IDeleteOfficialTask, DeleteOfficialTask>();
            container.RegisterType<IDeletePartnerTask, DeletePartnerTask>();
            container.RegisterType<IGetInvoiceReferenceEnumTask, GetInvoiceReferenceEnumTask>();
            container.RegisterType<IPersonDeletionService, PersonDeletionService>();
            container.RegisterType<IOfficialTypeRelationsService, OfficialTypeRelationsService>();
            container.RegisterType<IMergePersonVM, MergePersonVM>();
            // the register queries are internal to the bureau base; UnityForBureauBase maps them
            var assembly = typeof(DK_PersonSsnQuery).Assembly;
            container.RegisterType(typeof(IDK_SsnQuery), assembly.GetType("Cyvevia.Bureau.Base.Services.AkReg.Impl.DK_SsnServiceQuery"));
            container.RegisterType(typeof(ISE_BVInfoSsnQuery), assembly.GetType("Cyvevia.Bureau.Base.Services.AkReg.Impl.SE_SsnServiceQuery"));
            return configurator;
        }

        [Fact]
        public void DeletingOneOfTwoFunctionsKeepsThePersonAndDeletingTheLastDeletesIt()
        {
            var culture = ThreadCurrentCulturesHelper.CultureName;
            ThreadCurrentCulturesHelper.SetCultures("sv-SE");
            try
            {
                int adminId, id;
                using (var context = UnityForData.Mgr.GetDecoratedContainer().Resolve<IBureauDbContext>())
                {
                    var admin = new Person { IsAdministrator = true, IsActiveAdministrator = true, FirstName = "Del", LastName = "Admin" };
                    var person = new Person { IsClient = true, IsOfficial = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, FirstName = "Del", LastName = "Client" };
                    context.People.Add(admin);
                    context.People.Add(person);
                    context.SaveChanges();
                    adminId = admin.Id;
                    id = person.Id;
                }
                var service = Setup(adminId).Resolve<IPersonDeletionService>();
                string details;

                using (var context = UnityForData.Mgr.GetDecoratedContainer().Resolve<IBureauDbContext>())
                {
                    var person = context.People.Single(x => x.Id == id);
                    Assert.True(service.Delete(person, PersonDeletionOptions.FuncRole, context, out details));
                    context.SaveChanges();
                }
                using (var context = UnityForData.Mgr.GetDecoratedContainer().Resolve<IBureauDbContext>())
                {
                    var person = context.People.Single(x => x.Id == id);
                    Assert.True(person.IsClient);
                    Assert.False(person.IsOfficial);
                    // the client list's deletion: Based is the client function, the person's last one
                    Assert.True(service.Delete(person, PersonDeletionOptions.Based, context, out details));
                    context.SaveChanges();
                }
                using (var context = UnityForData.Mgr.GetDecoratedContainer().Resolve<IBureauDbContext>())
                {
                    Assert.False(context.People.Any(x => x.Id == id));
                }
            }
            finally { ThreadCurrentCulturesHelper.SetCultures(culture); }
        }

        [Fact]
        public void OfficialTypeRelationsGiveTheCountrysUpwardTypesAndThePairRelationsAsEqual()
        {
            var culture = ThreadCurrentCulturesHelper.CultureName;
            var dbCulture = BureauDbContext.CultureName;
            ThreadCurrentCulturesHelper.SetCultures("sv-SE");
            BureauDbContext.CultureName = "sv-SE";
            try
            {
                var service = Setup(0).Resolve<IOfficialTypeRelationsService>();

                var upward = service.GetUpwardRelationOfficialTypes().Select(x => x.Id).ToList();
                Assert.Contains((int)OfficialTypeEnum.SE_DaughterCompany, upward);
                Assert.Contains((int)OfficialTypeEnum.SE_ShareHolder, upward);
                Assert.DoesNotContain((int)OfficialTypeEnum.DK_DaughterCompany, upward);
                Assert.Equal(new[] { (int)OfficialTypeEnum.SE_HusbandAndWife, (int)OfficialTypeEnum.SE_LivingTogether, (int)OfficialTypeEnum.SE_OtherPairRelation },
                             service.GetEqualRelationOfficialTypeIds().OrderBy(x => x));
            }
            finally
            {
                ThreadCurrentCulturesHelper.SetCultures(culture);
                BureauDbContext.CultureName = dbCulture;
            }
        }
    
        [Fact]
        public void RegisterNumbersAreCheckedByTheCountrysRule()
        {
            var configurator = Setup(0);
            var dk = new DK_PersonSsnQuery(configurator);
            Assert.True(dk.IsValidSsnForQuery("1234 5678"));
            Assert.False(dk.IsValidSsnForQuery("1234567"));
            Assert.False(dk.IsValidSsnForQuery("1234567a"));

            var se = new SE_PersonSsnQuery(configurator);
            Assert.True(se.IsValidSsnForQuery("556036-0793"));
            Assert.False(se.IsValidSsnForQuery("556036-0794"));
            Assert.False(se.IsValidSsnForQuery("55603607"));
        }

        [Fact]
        public void RegisterDataThatDiffersFromThePersonIsPendingAndEmptyRegisterValuesAreNot()
        {
            var query = new DK_PersonSsnQuery(Setup(0));
            var person = new Person { CompanyName = "Gammel ApS", Email = "post@firma.dk", CompanyRegistrationDate = new DateTime(2001, 5, 1) };
            var register = new DK_RegInfo(new CVRInfo
            {
                Name = "Ny ApS", Email = "post@firma.dk", FoundingDate = new DateTime(2001, 5, 1), WebSite = null,
                Chairman = new CvrRole[0], BoardChairman = new CvrRole[0], Board = new CvrRole[0]
            });

            Assert.True(query.CheckPendingUpdates(register, person));
            Assert.True(query.PendingUpdates.HasFlag(PendingUpdatesEnum.CompanyName));
            Assert.False(query.PendingUpdates.HasFlag(PendingUpdatesEnum.Email));
            Assert.False(query.PendingUpdates.HasFlag(PendingUpdatesEnum.FoundingDate));
            Assert.False(query.PendingUpdates.HasFlag(PendingUpdatesEnum.WebAddress));
        }
    
        [Fact]
        public void MergingMovesTheSlavesRolesToTheMasterFillsItsEmptyDataAndDeletesTheSlave()
        {
            int adminId, clientId, slaveId, masterId;
            using (var context = UnityForData.Mgr.GetDecoratedContainer().Resolve<IBureauDbContext>())
            {
                var admin = new Person { IsAdministrator = true, IsActiveAdministrator = true, FirstName = "Merge", LastName = "Admin" };
                var client = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, LastName = "Merge Client" };
                var slave = new Person { IsOfficial = true, FirstName = "Eva", LastName = "Berg", Email = "eva@berg.se" };
                var master = new Person { IsOfficial = true, FirstName = "Eva", LastName = "Berg" };
                context.People.Add(admin);
                context.People.Add(client);
                context.People.Add(slave);
                context.People.Add(master);
                context.SaveChanges();
                context.ClientOfficials.Add(new ClientOfficial { OfficialParentFk = client.Id, OfficialFk = slave.Id, OfficialTypeFk = 3 });
                context.SaveChanges();
                adminId = admin.Id; clientId = client.Id; slaveId = slave.Id; masterId = master.Id;
            }

            var vm = Setup(adminId).Resolve<IMergePersonVM>();
            using (var context = UnityForData.Mgr.GetDecoratedContainer().Resolve<IBureauDbContext>())
            {
                vm.Init(context.People.Single(x => x.Id == slaveId), true, false);
                vm.MasterPersonB.Value = context.People.Single(x => x.Id == masterId);
            }
            vm.OkCommand.Execute(null);

            using (var context = UnityForData.Mgr.GetDecoratedContainer().Resolve<IBureauDbContext>())
            {
                Assert.False(context.People.Any(x => x.Id == slaveId));
                Assert.Equal("eva@berg.se", context.People.Single(x => x.Id == masterId).Email);
                Assert.Equal(masterId, context.ClientOfficials.Single(x => x.OfficialParentFk == clientId).OfficialFk);
            }
        }

        [Fact]
        public void TheOfficialsOfTheOfficeOfAnAdministratorWithoutAnOfficeAreNone()
        {
            int adminId;
            using (var context = UnityForData.Mgr.GetDecoratedContainer().Resolve<IBureauDbContext>())
            {
                var admin = new Person { IsAdministrator = true, IsActiveAdministrator = true, FirstName = "NoOffice", LastName = "Admin" };
                context.People.Add(admin);
                context.SaveChanges();
                adminId = admin.Id;
            }

            var officials = new GetPersonsTask(Setup(adminId)).Do(true, null, 3, adminId, false, null);

            Assert.Empty(officials);
        }
    }
}
