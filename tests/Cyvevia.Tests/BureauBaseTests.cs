/*
 * Exercises five separate bureau base pieces, and no test depends on another. The client-list SQL
 * builder is created by reflection and given a column list that has a duplicate and two objects
 * that add no SQL. The other tests check the import module's one authorization, pass interprocess
 * data from one service instance to a fresh one, and compute a next-month start date from a
 * month's last day. The last test rewrites a connection entry in a temp config file that is
 * deleted in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Modules.ImportModule.Services.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Services;
using Cyvevia.Bureau.Base.Services.InterProcessCommunication.Models;
using Cyvevia.Bureau.Base.Services.InterProcessCommunication.Services.Impl;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Utility;
using Xunit;

namespace Cyvevia.Tests
{
    public class BureauBaseTests
    {
        /// <summary>
        /// The concrete builder is reached only by its full type name, and CreateInstance is asked
        /// to allow a non-public constructor; if the name does not resolve, GetType yields null and
        /// CreateInstance throws.
        /// </summary>
        private static IClientListSqlBuilder CreateClientListSqlBuilder()
        {
            var type = typeof(IClientListSqlBuilder).Assembly.GetType("Cyvevia.Bureau.Base.Services.GridLists.Services.Impl.ClientListSqlBuilder");
            return (IClientListSqlBuilder)Activator.CreateInstance(type, true);
        }

        /// <summary>
        /// Pairs each enum value with its own name as the caption, keeping order and duplicates, so
        /// the builder receives the list exactly as given.
        /// </summary>
        private static List<Pair<BureauGridDbObjectEnum, string>> Columns(params BureauGridDbObjectEnum[] objects)
        {
            return objects.Select(o => new Pair<BureauGridDbObjectEnum, string>(o, o.ToString())).ToList();
        }

        [Fact]
        public void ClientListSqlBuilderAddsEachVisibleObjectOnceAndSkipsThePlaceholders()
        {
            var builder = CreateClientListSqlBuilder();
            // Six entries: Office twice, CustomFields and ClientListView, which the asserts show
            // add no SQL, and two more that do; 3 select lines are expected, one per distinct
            // object that adds SQL.
            var visible = Columns(BureauGridDbObjectEnum.Office, BureauGridDbObjectEnum.Office,
                BureauGridDbObjectEnum.CustomFields, BureauGridDbObjectEnum.ClientListView,
                BureauGridDbObjectEnum.PostalAddressView, BureauGridDbObjectEnum.TokenManagerView);

            var select = new StringBuilder();
            builder.AppendSelectStatements(select, visible);
            // Splitting on Environment.NewLine and dropping empty entries keeps the asserts
            // independent of any leading or trailing line break the builder writes.
            var selectLines = select.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            Assert.Equal(3, selectLines.Length);
            Assert.Equal(", dbo.Office.Name AS Office", selectLines[0]);
            Assert.StartsWith(", dbo.PostalAddressView.[PostalAddress.Row1]", selectLines[1]);
            Assert.Contains("FROM dbo.Token", selectLines[2]);

            var join = new StringBuilder();
            // "ClientFk" shows up only in the postal address join, while the office join keeps
            // x.OfficeFk, as the expected lines show.
            builder.AppendJoinStatements(join, "ClientFk", visible);
            var joinLines = join.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            // The token column reads dbo.Token in its subquery and needs no join.
            Assert.Equal(new[]
            {
                "LEFT OUTER JOIN dbo.Office ON x.OfficeFk = dbo.Office.Id",
                "LEFT OUTER JOIN dbo.PostalAddressView ON x.ClientFk = dbo.PostalAddressView.[PostalAddress.PersonFk] "
            }, joinLines);
        }

        [Fact]
        public void ImportModulePublishesItsRightWithTheResourceTexts()
        {
            // An empty Unity container is enough here; Assert.Single fails if the module publishes
            // no right or more than one.
            var rights = new ImportServices(new UnityContainer()).GetAuthorizations();

            var right = Assert.Single(rights);
            Assert.Equal(ConstantsForImport.AuthImport, right.Key);
            Assert.Equal(AuthorizationGroupsEnum.Administration, right.GroupName);
            Assert.Equal("Perform import", right.ModuleName);
            Assert.Equal("Do import", right.Name);
            Assert.Equal("Administrator has rights to perform import", right.Description);
        }

        [Fact]
        public void InterProcessDataWrittenByOneInstanceIsReadByAnother()
        {
            // The data is read back through a second, separate service instance, so it must
            // outlive the writer's memory; WriteData must also report success.
            var data = new InterProcessData { ActiveAdministratorId = 42, ActiveAdministratorOfficeId = 7, AnalyticsSessionId = "session-1" };

            Assert.True(new InterProcessCommunicationService().WriteData(data));
            var read = new InterProcessCommunicationService().ReadData();

            Assert.NotNull(read);
            Assert.Equal(42, read.ActiveAdministratorId);
            Assert.Equal(7, read.ActiveAdministratorOfficeId);
            Assert.Equal("session-1", read.AnalyticsSessionId);
        }

        [Fact]
        public void TheNextMonthStartsOnItsFirstDayAlsoFromTheLastDayOfALongMonth()
        {
            // 31 January is the case where adding a month to the day would have to clamp to 28
            // February; the result must be 1 February at midnight.
            Assert.Equal(new DateTime(2026, 2, 1), DateTimeHelper.GetNextMonthStartDate(new DateTime(2026, 1, 31)));
        }

        [Fact]
        public void WritingAnExistingConnectionAddsTheAttributeItLacks()
        {
            // GetTempFileName creates an empty file, which is overwritten with one connection
            // entry that lacks providerName.
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "<configuration><connectionStrings><add name=\"B1\" connectionString=\"old\" /></connectionStrings></configuration>");
            try
            {
                // Arguments are the file, the parent's path, the element name, the attribute that
                // identifies an existing element, and every attribute to write; entry B1 must be
                // updated in place, which Assert.Single on the add elements checks.
                Assert.True(ConfigFileHelper.WriteItem(file, "/configuration/connectionStrings", "add", "name", new Dictionary<string, string>
                    { { "name", "B1" }, { "connectionString", "new" }, { "providerName", "System.Data.SqlClient" } }));

                var add = Assert.Single(XDocument.Load(file).Descendants("add"));
                Assert.Equal("new", (string)add.Attribute("connectionString"));
                Assert.Equal("System.Data.SqlClient", (string)add.Attribute("providerName"));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
