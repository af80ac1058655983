using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Cyvevia.Bureau.Data.Enums;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The bureau model as BaseDataContext loads it: the res:// artifacts embedded in Cyvevia.Bureau.Data,
    /// read into a metadata workspace and an EntityConnection, with no database behind them.
    /// </summary>
    public class DataModelTests
    {
        private static readonly Assembly DataAssembly = typeof(EntityTypeEnum).Assembly;

        private static MetadataWorkspace LoadWorkspace()
        {
            return new MetadataWorkspace(
                new[] { "res://*/BureauContext.csdl", "res://*/BureauContext.ssdl", "res://*/BureauContext.msl" },
                new[] { DataAssembly });
        }

        [Fact]
        public void EmbeddedModelLoadsAndEveryEntitySetMapsToTheStore()
        {
            var workspace = LoadWorkspace();
            var container = workspace.GetItems<EntityContainer>(DataSpace.CSpace).Single();
            Assert.Equal("BureauContextContainer", container.Name);

            // Building the mapping views is what EF does before the first query; any entity set or
            // association that does not map onto the store model fails here.
            var mapping = (StorageMappingItemCollection)workspace.GetItemCollection(DataSpace.CSSpace);
            var errors = new List<EdmSchemaError>();
            var views = mapping.GenerateViews(errors);
            Assert.Empty(errors.Select(e => e.Message));
            foreach (var set in container.EntitySets)
            {
                Assert.True(views.Keys.Any(k => k.Name == set.Name), "no view for " + set.Name);
            }

            Assert.Equal("System.Data.SqlClient",
                ((StoreItemCollection)workspace.GetItemCollection(DataSpace.SSpace)).ProviderInvariantName);

            using (var connection = new EntityConnection(workspace, new SqlConnection()))
            {
                Assert.Same(workspace, connection.GetMetadataWorkspace());
            }
        }

        [Fact]
        public void LoggedEntitiesSitInSetsNamedAsChangedPropertiesLoggerParsesThem()
        {
            // ChangedPropertiesLogger parses EntitySet.Name into EntityTypeEnum; OperationBase is the
            // set of Operation and CheckPoint and is resolved by the entity's type instead.
            var workspace = LoadWorkspace();
            var container = workspace.GetItems<EntityContainer>(DataSpace.CSpace).Single();
            var setOf = container.EntitySets.ToDictionary(s => s.ElementType.Name, s => s.Name);
            Assert.Equal(nameof(EntityTypeEnum.People), setOf["Person"]);
            Assert.Equal(nameof(EntityTypeEnum.Addresses), setOf["Address"]);
            Assert.Equal(nameof(EntityTypeEnum.Activity), setOf["Activity"]);
            Assert.Equal(nameof(EntityTypeEnum.ClientAgreement), setOf["ClientAgreement"]);
            Assert.Equal(nameof(EntityTypeEnum.Communication), setOf["Communication"]);
            Assert.Equal(nameof(EntityTypeEnum.Document), setOf["Document"]);
            Assert.Equal(nameof(EntityTypeEnum.ActionLog), setOf["ActionLog"]);
            Assert.Equal("OperationBase", setOf["OperationBase"]);
            var operationBase = container.GetEntitySetByName("OperationBase", false);
            var derived = workspace.GetItems<EntityType>(DataSpace.CSpace)
                .Where(t => t.BaseType == operationBase.ElementType).Select(t => t.Name).OrderBy(n => n);
            Assert.Equal(new[] { nameof(EntityTypeEnum.CheckPoint), nameof(EntityTypeEnum.Operation) }, derived);
        }
    }
}
