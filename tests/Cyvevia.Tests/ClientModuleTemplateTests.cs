/*
 * Applies client templates to new clients through AddPropertiesFromTemplateToClientTask and checks
 * the result on the client and on its custom field objects. The Template helper builds a
 * definition in XML with time tracking on and one custom field. FieldOf attaches an empty field
 * for a definition to a client before the task runs. The tests cover a checkbox-type value, a list
 * value that is no longer offered, and a template saved from a stored client by
 * SaveClientAsTemplateVM and then applied.
 */
using System.Linq;
using System.Data.Entity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Moq;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// Saving a client as a template (012's SaveClientAsTemplateVM) and applying a client template
    /// (AddPropertiesFromTemplateToClientTask) to a new client over the bureau database; the
    /// definition is in the form the template editors read.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleTemplateTests
    {
        /// <summary>
        /// The folder template key is fixed at 7, and time tracking is always True. The arguments
        /// fill the single customfield element; for example, Template(41, 5, "True") gives
        /// customfielddefinitionid="41" type="5" value="True".
        /// </summary>
        private static PersonTemplate Template(int definitionId, int type, string value) => new PersonTemplate
        {
            Name = "Vat client",
            FolderTemplateFk = 7,
            Definition = "<client><timetracked>True</timetracked><customfields><customfield customfielddefinitionid=\"" + definitionId +
                         "\" type=\"" + type + "\" value=\"" + value + "\" name=\"Vat\" /></customfields><operations /></client>"
        };

        /// <summary>
        /// The field carries both the key and the definition object and sits in the client's
        /// collection. The test keeps the reference, so the task must set values on this existing
        /// field.
        /// </summary>
        private static CustomField FieldOf(Person client, CustomFieldDefinition definition)
        {
            var field = new CustomField { CustomFieldDefinitionFk = definition.Id, CustomFieldDefinition = definition };
            client.CustomFields.Add(field);
            return field;
        }

        [Fact]
        public void ApplyingATemplateGivesTheClientItsFolderTemplateTimeTrackingAndFieldValues()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // The definition is not saved; its Id is set by hand to 41 to match the
                // definitionId passed to Template.
                var definition = new CustomFieldDefinition { Id = 41, Name = "Vat", CustomFieldTypeFk = 5 };
                var client = new Person { PersonTypeFk = 1 };
                var field = FieldOf(client, definition);

                new AddPropertiesFromTemplateToClientTask(new SetupConfigurator(container)).Do(Template(41, 5, "True"), client, context);

                Assert.Equal(7, client.FolderTemplateFk);
                Assert.True(client.IsTimeTracked);
                Assert.Equal("True", field.Value);
            }
        }

        [Fact]
        public void AListValueTheListNoLongerOffersFallsBackToTheListsDefault()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var definition = new CustomFieldDefinition { Name = "Period", CustomFieldTypeFk = 1, ValidForClients = true };
                context.CustomFieldDefinitions.Add(definition);
                context.SaveChanges();
                var monthly = new CustomFieldValue { Value = "Monthly", CustomFieldDefinitionFk = definition.Id };
                var quarterly = new CustomFieldValue { Value = "Quarterly", CustomFieldDefinitionFk = definition.Id };
                context.CustomFieldValues.Add(monthly);
                context.CustomFieldValues.Add(quarterly);
                // The values are saved first so quarterly.Id exists before DefaultValueFk refers
                // to it. They are also added to the definition's Values, which is where the
                // offered values are read.
                context.SaveChanges();
                definition.Values.Add(monthly);
                definition.Values.Add(quarterly);
                definition.DefaultValueFk = quarterly.Id;
                context.SaveChanges();

                var client = new Person { PersonTypeFk = 1 };
                var offered = FieldOf(client, definition);
                // "Monthly" is one of the definition's values, so it is kept as given.
                new AddPropertiesFromTemplateToClientTask(new SetupConfigurator(container)).Do(Template(definition.Id, 1, "Monthly"), client, context);
                Assert.Equal("Monthly", offered.Value);

                client = new Person { PersonTypeFk = 1 };
                var withdrawn = FieldOf(client, definition);
                // "Weekly" is not among the values, so the field gets the definition's default,
                // "Quarterly".
                new AddPropertiesFromTemplateToClientTask(new SetupConfigurator(container)).Do(Template(definition.Id, 1, "Weekly"), client, context);
                Assert.Equal("Quarterly", withdrawn.Value);
            }
        }

        [Fact]
        public void SavingAClientAsATemplateStoresItsTimeTrackingAndFieldsSoApplyingItGivesThemToANewClient()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            // Anything resolved from this container that needs an ISetupConfigurator receives one.
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var definition = new CustomFieldDefinition { Name = "Vat period", CustomFieldTypeFk = 5, ValidForClients = true };
                context.CustomFieldDefinitions.Add(definition);
                var client = new Person { IsClient = true, IsActiveClient = true, IsTimeTracked = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, FirstName = "Template", LastName = "Source" };
                context.People.Add(client);
                // This save assigns ids to both the definition and the client before the field
                // refers to definition.Id.
                context.SaveChanges();
                client.CustomFields.Add(new CustomField { CustomFieldDefinitionFk = definition.Id, Value = "True" });
                context.SaveChanges();

                // The client's id makes the template name unique in the shared database.
                var name = "Vat client " + client.Id;
                // The name is padded with spaces, and the lookup below uses the unpadded name, so
                // saving must trim it. The IAppServices mock has no setups.
                var save = new SaveClientAsTemplateVM(new SetupConfigurator(container), new Mock<IAppServices>().Object) { Client = client, TemplateName = " " + name + " " };
                save.OkCommand.Execute(null);

                Assert.True(save.OkClicked);
                // AsNoTracking reads the template as stored; Single requires exactly one row with
                // the trimmed name.
                var template = context.PersonTemplates.AsNoTracking().Single(x => x.Name == name);
                var newClient = new Person { PersonTypeFk = 1 };
                var field = FieldOf(newClient, definition);
                // Applying the saved template must carry time tracking and the field value "True"
                // over to a client that had neither.
                new AddPropertiesFromTemplateToClientTask(new SetupConfigurator(container)).Do(template, newClient, context);
                Assert.True(newClient.IsTimeTracked);
                Assert.Equal("True", field.Value);
            }
        }
    }
}
