using System;
using System.IO;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.RespiteModule.Model;
using Cyvevia.Bureau.Base.Modules.RespiteModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Base.Tasks.Impl;
using Cyvevia.Bureau.Base.Tasks.Impl.Loc;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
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

        private static IUnityContainer Container()
        {
            var uc = UnityForData.Mgr.GetDecoratedContainer();
            uc.RegisterType<ISetupConfigurator, SetupConfigurator>();
            return uc;
        }

        [Fact]
        public void TheLatestTaxProgramInTheRegistryGivesTheSruWizardBesideItsExeAndBureauTimeIsListedOnlyOnRequest()
        {
            var uc = Container();
            uc.RegisterType<IReadWkRegisterKeysAndValuesTask, ReadWkRegisterKeysAndValuesTask>();
            uc.RegisterType<INjAppInfo, NjAppInfo>();
            uc.RegisterType<ISE_ReadWkProgramsFromRegistryTask, SE_ReadWkProgramsFromRegistryTask>();
            uc.RegisterType<INO_ReadWkProgramsFromRegistryTask, NO_ReadWkProgramsFromRegistryTask>();
            uc.RegisterType<IDK_ReadWkProgramsFromRegistryTask, DK_ReadWkProgramsFromRegistryTask>();
            uc.RegisterType<IReadWkProgramsFromRegistryTask, ReadWkProgramsFromRegistryTask>();

            string clientRegister = @"Software\" + ResourcesBureauBase.Registry_Key_Company_Name + @"\Klientregister\";
            string[] programs = { "Skatt 2020", "Skatt 2021", ResourcesBureauBase.BureauTime_Name };
            try
            {
                using (var key = Registry.LocalMachine.CreateSubKey(clientRegister + "Skatt 2020"))
                    key.SetValue("ExecPath", Path.Combine("C:", "Prog", "Skatt2020", "Skatt2020.exe"));
                using (var key = Registry.LocalMachine.CreateSubKey(clientRegister + "Skatt 2021"))
                {
                    key.SetValue("ExecPath", Path.Combine("C:", "Prog", "Skatt2021", "Skatt2021.exe"));
                    key.SetValue("FileImportReady", 1);
                }
                using (var key = Registry.LocalMachine.CreateSubKey(clientRegister + ResourcesBureauBase.BureauTime_Name))
                    key.SetValue("ExecPath", Path.Combine("C:", "Prog", "BureauTime", "BureauTime.exe"));

                var setup = uc.Resolve<ISetupConfigurator>();
                Assert.Equal(Path.Combine("c:", "prog", "skatt2021", "SruWizard.dll"), new GetLatestSruWizardDllPath(setup).Do());

                // Every country reads the same keys.
                foreach (IReadWkProgramsFromRegistryBaseTask reader in new IReadWkProgramsFromRegistryBaseTask[]
                {
                    uc.Resolve<ISE_ReadWkProgramsFromRegistryTask>(), uc.Resolve<INO_ReadWkProgramsFromRegistryTask>(), uc.Resolve<IDK_ReadWkProgramsFromRegistryTask>()
                })
                {
                    var apps = reader.Do(false, false, false);
                    Assert.DoesNotContain(apps, x => x.ProgramName == "BureauTime");
                    Assert.True(Assert.Single(apps, x => x.ProgramName == "Skatt2021").IsFileImportReady);
                    Assert.Null(Assert.Single(apps, x => x.ProgramName == "Skatt2020").IsFileImportReady);
                    Assert.Contains(reader.Do(false, false, true), x => x.ProgramName == "BureauTime");
                    Assert.Equal(Path.Combine("C:", "Prog", "Skatt2020", "Skatt2020.exe"), reader.GetPathForWkAppNameFromRegistry("skatt2020"));
                }
            }
            finally
            {
                foreach (string program in programs)
                    Registry.LocalMachine.DeleteSubKeyTree(clientRegister + program, false);
            }
        }

        [Fact]
        public void AUsedFileNameGetsTheFirstFreeCounterBeforeItsExtension()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                File.WriteAllText(Path.Combine(folder, "Report.pdf"), "");
                File.WriteAllText(Path.Combine(folder, "Report_1.pdf"), "");
                var task = new GetUniqueFileNameTask();
                Assert.Equal("Report_2.pdf", task.Do(folder, "Report.pdf", "_", 0));
                Assert.Equal("Notes.pdf", task.Do(folder, "Notes.pdf", "_", 0));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }

    [Collection("BureauDb")]
    public class BureauBaseModulesDbTests
    {
        public BureauBaseModulesDbTests(BureauDbFixture fixture)
        {
        }

        [Fact]
        public void TheRespitePeriodIsReadFromTheFileBesideTheVersionFileAndAMissingFileGivesFalse()
        {
            var uc = UnityForData.Mgr.GetDecoratedContainer();
            uc.RegisterType<ISetupConfigurator, SetupConfigurator>();
            var settings = uc.Resolve<ISettingDbFacade>();
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                settings.Set(null, SettingKeys.UpdateXmlFilePath, Path.Combine(folder, "BureauVersion.xml"));
                var task = new ReadRespiteInfoFromXmlTask(uc.Resolve<ISetupConfigurator>());
                DateTime start, end;
                Assert.False(task.Do(out start, out end));

                File.WriteAllText(Path.Combine(folder, "BureauRespite.xml"),
                    "<BureauRespite><StartDate>2021-02-01</StartDate><EndDate>2021-06-15</EndDate></BureauRespite>");
                Assert.True(task.Do(out start, out end));
                Assert.Equal(new DateTime(2021, 2, 1), start);
                Assert.Equal(new DateTime(2021, 6, 15), end);
            }
            finally
            {
                settings.Remove(null, SettingKeys.UpdateXmlFilePath);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheDatabaseOwnerLacksNoneOfTheRightsTheUpdateNeeds()
        {
            Assert.Empty(new GetSqlMissingRoles().Do(BureauDbFixture.ProviderConnectionString));
        }

        [Fact]
        public void AnOfficeWithoutADeliveryPlanGetsOneWithZeroTargetsForThisYearAndOkStoresTheEditedTargets()
        {
            var uc = UnityForData.Mgr.GetDecoratedContainer();
            uc.RegisterType<ISetupConfigurator, SetupConfigurator>();
            UnityForRespiteModule.Mgr.Decorate(uc);
            int officeId;
            using (var context = uc.Resolve<IBureauDbContext>())
                officeId = context.Offices.First().Id;

            var vm = uc.Resolve<IRespiteDeliveryPlanVM>();
            vm.Init(officeId);
            Assert.Equal(DateTime.Now.Year, vm.CurrentTaxYear.Year);
            var plan = uc.Resolve<IRespiteDbFacade>().GetRespiteDeliveryPlan(vm.CurrentTaxYear, officeId);
            Assert.Equal(0, plan.Percentage1);
            Assert.Equal(new DateTime(DateTime.Now.Year, 5, 2), plan.Date1);

            // A second opening edits the stored plan.
            var second = (RespiteDeliveryPlanVM)uc.Resolve<IRespiteDeliveryPlanVM>();
            second.Init(officeId);
            Assert.Equal(plan.Id, second.RespiteDeliveryPlanB.Value.Id);
            second.RespiteDeliveryPlanB.Value.Percentage1 = 40;
            second.OkCommand.Execute(null);
            Assert.True(second.OkClicked);
            Assert.Equal(40, uc.Resolve<IRespiteDbFacade>().GetRespiteDeliveryPlan(vm.CurrentTaxYear, officeId).Percentage1);
        }
    }
}
