using System;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.AuthModule.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// 006's module jobs below the views: the role-overlap rules of the SE role editor on the seeded
    /// official types, and the authorization checks of the signed-in user.
    /// </summary>
    [Collection("BureauDb")]
    public class BureauBaseModuleJobsTests : IDisposable
    {
        private const string EditAllClientsOfOffice = "D412EBBF-C65F-4770-9CE5-45E61D0CB356";
        private readonly string savedCultureName = BureauDbContext.CultureName;

        public BureauBaseModuleJobsTests(BureauDbFixture fixture)
        {
            // The SE role rules read the official types of the Swedish culture.
            BureauDbContext.CultureName = "sv-SE";
        }

        public void Dispose()
        {
            BureauDbContext.CultureName = savedCultureName;
        }

        private static IUnityContainer Container()
        {
            var uc = UnityForData.Mgr.GetDecoratedContainer();
            uc.RegisterType<ISetupConfigurator, SetupConfigurator>();
            return uc;
        }

        private static OfficialTypeRuleEngine RuleEngine(bool parentIsPublicCompany)
        {
            var engine = new OfficialTypeRuleEngine(Container().Resolve<ISetupConfigurator>());
            engine.ParentOfficial = new Person { IsPublicLimitedLiablilityCompany = parentIsPublicCompany };
            return engine;
        }

        private static RoleItemData Role(int id, OfficialTypeEnum type, DateTime? from, DateTime? to)
        {
            return new RoleItemData(id, (int)type, from, to);
        }

        [Fact]
        public void ChairmanAndManagingDirectorMayOverlapOnlyOutsideAPublicCompany()
        {
            var engine = RuleEngine(false);
            engine.AllRolesForOfficial.Add(Role(1, OfficialTypeEnum.SE_Ordförande, new DateTime(2020, 1, 1), new DateTime(2020, 12, 31)));
            engine.AllRolesForOfficial.Add(Role(2, OfficialTypeEnum.SE_VD, new DateTime(2020, 6, 1), null));
            Assert.True(engine.ValidateRules());
            Assert.Empty(engine.AllDateClashes);

            engine.ParentOfficial.IsPublicLimitedLiablilityCompany = true;
            Assert.False(engine.ValidateRules());
            // The pair is listed once, though the chairman and the director rules both find it.
            var clash = Assert.Single(engine.AllDateClashes);
            Assert.Equal(1, clash.FirstItem.Id);
            Assert.Equal(2, clash.SecondItem.Id);
            Assert.Equal("Ordförande", clash.FirstItem.TypeName);
        }

        [Fact]
        public void RolesThatMayNotOverlapClashOnASharedDayAndNotWithADayBetween()
        {
            var engine = RuleEngine(false);
            engine.AllRolesForOfficial.Add(Role(1, OfficialTypeEnum.SE_Ordförande, new DateTime(2020, 1, 1), new DateTime(2020, 12, 31)));
            engine.AllRolesForOfficial.Add(Role(2, OfficialTypeEnum.SE_Revisor, new DateTime(2020, 12, 31), null));
            Assert.False(engine.ValidateRules());
            Assert.Single(engine.AllDateClashes);

            engine.AllRolesForOfficial[1] = Role(2, OfficialTypeEnum.SE_Revisor, new DateTime(2021, 1, 1), null);
            Assert.True(engine.ValidateRules());
            Assert.Empty(engine.AllDateClashes);

            // An open start reaches back over every earlier role.
            engine.AllRolesForOfficial[1] = Role(2, OfficialTypeEnum.SE_Revisor, null, new DateTime(2019, 1, 1));
            Assert.True(engine.ValidateRules());
            engine.AllRolesForOfficial[0] = Role(1, OfficialTypeEnum.SE_Ordförande, null, new DateTime(2020, 12, 31));
            Assert.False(engine.ValidateRules());
        }

        /// <summary>
        /// The own signatory's and the shareholder's rules each find the auditor role that overlaps theirs.
        /// </summary>
        [Theory]
        [InlineData(OfficialTypeEnum.SE_Firmatecknare)]
        [InlineData(OfficialTypeEnum.SE_ShareHolder)]
        public void ASignatoryOrShareholderClashesWithAnAuditorRoleItOverlaps(OfficialTypeEnum type)
        {
            var engine = RuleEngine(false);
            engine.AllRolesForOfficial.Add(Role(1, type, new DateTime(2020, 1, 1), null));
            engine.AllRolesForOfficial.Add(Role(2, OfficialTypeEnum.SE_Revisor, new DateTime(2020, 6, 1), null));
            Assert.False(engine.ValidateRules());
            Assert.Single(engine.AllDateClashes);
        }

        [Fact]
        public void AMainAuditorClashesWithALaterAuditorRoleItOverlaps()
        {
            var engine = RuleEngine(false);
            engine.AllRolesForOfficial.Add(Role(1, OfficialTypeEnum.SE_Revisor, new DateTime(2018, 1, 1), new DateTime(2018, 12, 31)));
            engine.AllRolesForOfficial.Add(Role(2, OfficialTypeEnum.SE_Revisor, new DateTime(2020, 1, 1), null));
            engine.AllRolesForOfficial.Add(Role(3, OfficialTypeEnum.SE_Huvudrevisor, new DateTime(2020, 6, 1), new DateTime(2020, 12, 31)));
            Assert.False(engine.ValidateRules());
            var clash = Assert.Single(engine.AllDateClashes);
            Assert.Equal(2, clash.FirstItem.Id);
        }

        [Fact]
        public void ClashListShowsTheEngineClashesEarliestFirst()
        {
            var engine = RuleEngine(false);
            engine.AllRolesForOfficial.Add(Role(1, OfficialTypeEnum.SE_Ordförande, new DateTime(2020, 1, 1), new DateTime(2020, 12, 31)));
            engine.AllRolesForOfficial.Add(Role(2, OfficialTypeEnum.SE_Revisor, new DateTime(2020, 9, 1), null));
            engine.AllRolesForOfficial.Add(Role(3, OfficialTypeEnum.SE_Lekmannarevisor, new DateTime(2020, 3, 1), new DateTime(2020, 4, 30)));
            Assert.False(engine.ValidateRules());

            var list = new RoleClashListVM(Container().Resolve<ISetupConfigurator>());
            list.BuildClashList(engine);
            Assert.Equal(new[] { 3, 2 }, list.Clashes.Select(x => x.SecondItem.Id));
            Assert.Contains("Lekmannarevisor", list.ClashString);

            // The list keeps what it was given when the engine runs again.
            engine.AllRolesForOfficial.RemoveAt(2);
            engine.ValidateRules();
            Assert.Equal(2, list.Clashes.Count());
        }

        [Fact]
        public void OfficeKeysPassForEveryoneExceptInTheLightPackageAndASystemAdministratorPassesAnyKey()
        {
            var saved = BureauGeneralVersionSettings.CurrentPackageVersionEnum;
            try
            {
                var auth = new AuthorizationSystemBase(Container());
                Assert.True(auth.CheckAuthorization(ConstantsForClient.AuthEditAllClients));
                // Without a user every other key is refused.
                BureauGeneralVersionSettings.CurrentPackageVersionEnum = PackageVersionEnum.Light;
                Assert.False(auth.CheckAuthorization(EditAllClientsOfOffice));

                auth.LoggedInUser = new Person { Id = 7, AccessLevelTypes = new AccessLevelTypes { Id = (int)AccessLevelTypesEnum.Administrator } };
                Assert.False(auth.IsSystemAdministrator);
                Assert.False(auth.CheckAuthorization(EditAllClientsOfOffice));
                Assert.False(auth.CheckAuthorization(ConstantsForClient.AuthModifyAdministratorOnClient));

                BureauGeneralVersionSettings.CurrentPackageVersionEnum = PackageVersionEnum.Standard;
                Assert.True(auth.CheckAuthorization(EditAllClientsOfOffice));
                Assert.False(auth.CheckAuthorization(ConstantsForClient.AuthModifyAdministratorOnClient));

                BureauGeneralVersionSettings.CurrentPackageVersionEnum = PackageVersionEnum.Light;
                auth.LoggedInUser.AccessLevelTypes.Id = (int)AccessLevelTypesEnum.Systemadministrator;
                Assert.True(auth.IsSystemAdministrator);
                Assert.True(auth.CheckAuthorization(ConstantsForClient.AuthModifyAdministratorOnClient));
                Assert.True(auth.CheckAuthorization(EditAllClientsOfOffice));
            }
            finally
            {
                BureauGeneralVersionSettings.CurrentPackageVersionEnum = saved;
            }
        }
        private class BuildVersion : IGetBuildVersionTask
        {
            public string Do()
            {
                return "9.0.5.0";
            }
        }

        [Fact]
        public void NewVersionCheckReadsTheFileTheSettingNamesAndReportsOnlyAHigherVersion()
        {
            var uc = Container();
            uc.RegisterInstance<IGetBuildVersionTask>(new BuildVersion());
            var settings = uc.Resolve<ISettingDbFacade>();
            string file = Path.GetTempFileName();
            try
            {
                settings.Set(null, SettingKeys.UpdateXmlFilePath, file);
                File.WriteAllText(file, "<BureauVersion><Version>9.1.0.0</Version><ReleaseDate>2021-03-01</ReleaseDate>"
                    + "<Features><Feature>New list</Feature><Feature>Faster import</Feature></Features>"
                    + "<UpdatePath>setup.exe</UpdatePath></BureauVersion>");
                BureauVersion found;
                Assert.True(new CheckIfNewVersionExistsTask().Do(uc, out found));
                Assert.Equal(new Version(9, 1, 0, 0), found.Version);
                Assert.Equal(new DateTime(2021, 3, 1), found.ReleaseDate);
                Assert.Equal(new[] { "New list", "Faster import" }, found.FeaturesList);
                Assert.Equal("setup.exe", found.UpdatePath);

                File.WriteAllText(file, "<BureauVersion><Version>9.0.5.0</Version><ReleaseDate>2021-03-01</ReleaseDate></BureauVersion>");
                Assert.False(new CheckIfNewVersionExistsTask().Do(uc, out found));
            }
            finally
            {
                settings.Remove(null, SettingKeys.UpdateXmlFilePath);
                File.Delete(file);
            }
        }
    }
}
