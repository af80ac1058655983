/*
 * Runs the structured-info dialogs without a window. The constructor swaps DialogProvider's
 * private static default dialog for a Castle proxy, and Dispose puts the original back. xUnit
 * makes a fresh instance for each test and disposes it afterwards, so every test starts with an
 * empty Shown list. Each Show call goes through the proxy in call order, so Shown[i] is the view
 * model of the test's (i+1)th dialog. Each test first sets the thread cultures and then runs Init,
 * which loads the files of that culture.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Castle.DynamicProxy;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Base.Services.StructuredInfoManagement;
using Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl;
using Cyvevia.Bureau.Base.Services.StructuredInfo;
using Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality.ViewModel.Impl;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The structured-info dialogs (LKF, tax office, respite tax office, SNI, Norwegian municipality) on the files the
    /// build ships: the Swedish ones embedded in Cyvevia.Base, the Norwegian and Danish .sia files beside the program.
    /// StructuredInfoManager.Init reads them for the culture as the client's start does; each dialog's view model
    /// lists the entries, and OK on the preselected entry hands its fields back.
    /// </summary>
    public class BaseFrameworkStructuredInfoTests : IDisposable
    {
        /// <summary>
        /// GetField with NonPublic and Static reaches the private field. If the name does not
        /// match, it returns null and the constructor fails on GetValue.
        /// </summary>
        private readonly FieldInfo dialogField = typeof(DialogProvider.ShowDialogDefault).GetField("defaultDialog", BindingFlags.NonPublic | BindingFlags.Static);
        private readonly object dialogBefore;
        private readonly OkDialog dialog = new OkDialog();

        public BaseFrameworkStructuredInfoTests()
        {
            // Kept so that Dispose can restore the default dialog that other code sees.
            dialogBefore = dialogField.GetValue(null);
            // a proxy of the dialog contract, whose generic ShowDialog names WPF types that these tests do not reference
            dialogField.SetValue(null, new ProxyGenerator().CreateInterfaceProxyWithoutTarget(typeof(DialogProvider.ShowDialogDefault.IDefaultDialog), dialog));
        }

        public void Dispose()
        {
            dialogField.SetValue(null, dialogBefore);
        }

        private static void Start(string culture)
        {
            // The culture must be set before Init, which picks the files by culture.
            ThreadCurrentCulturesHelper.SetCultures(culture);
            StructuredInfoManager.Init(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void TheSwedishDialogsListTheEmbeddedEntriesAndReturnThePreselectedOne()
        {
            Start("sv-SE");

            // The code passed in preselects the entry. The out values come from that entry once OK
            // is pressed.
            StructuredInfoManager.ShowLkfDialog("016201", out var lkfCode, out var parish, out var municipality);
            Assert.Equal(2, ((LkfVM)dialog.Shown[0]).ListOfLkfs.Count);
            Assert.Equal(new[] { "016201", "Danderyds församling", "Danderyd" }, new[] { lkfCode, parish, municipality });

            StructuredInfoManager.ShowTaxOfficesDialog("1480", null, out var code, out var name, out var address, out var postalAddress);
            Assert.Equal(2, ((TaxOfficeVM)dialog.Shown[1]).ListOfTaxOffices.Count);
            Assert.Equal(new[] { "1480", "Skatteverket Göteborg", "Box 2820", "403 20 Göteborg" }, new[] { code, name, address, postalAddress });

            StructuredInfoManager.ShowRespiteTaxOfficesDialog("0184", out code, out name, out address, out postalAddress);
            Assert.Equal(2, ((RespiteTaxOfficeVM)dialog.Shown[2]).ListOfRespiteTaxOffices.Count);
            Assert.Equal("Skatteverket Solna", name);
            // The respite list loaded for sv-SE contains 1480, the same code as the tax office
            // picked above.
            Assert.True(StructuredInfoManager.CheckIfRespiteOfficeCodeExisted("1480"));

            StructuredInfoManager.ShowSniDialog("69202", out code, out var description);
            var sni = (SniVM)dialog.Shown[3];
            // ConvertAll shows that ListOfSniGroups is a List. The two top-level groups are listed
            // with their codes in file order.
            Assert.Equal(new[] { "62", "69" }, sni.ListOfSniGroups.ConvertAll(g => g.Code));
            Assert.Equal(4, sni.ListOfSniGroups[1].SniCodes.Count);
            Assert.Equal(new[] { "69202", "Redovisning och bokföring" }, new[] { code, description });
        }

        [Fact]
        public void TheNorwegianMunicipalityDialogListsTheKommunenrFile()
        {
            Start("nb-NO");

            // The Norwegian dialog preselects by name rather than code, so "Bergen" comes back
            // with code 4601.
            StructuredInfoService.ShowMunicipalityDialog("Bergen", out var code, out var name);

            Assert.Equal(5, ((MunicipalityVM)dialog.Shown[0]).ListOfMunicipalities.Count);
            Assert.Equal(new[] { "4601", "Bergen" }, new[] { code, name });
            Assert.Equal("Trondheim", StructuredInfoService.GetMunicipalityName("5001"));
        }

        [Fact]
        public void TheDanishDialogsListTheTaxAuthoritiesAndTheThreeLevelIndustryCodes()
        {
            Start("da-DK");

            // The code is null, so the name alone chooses the Danish tax authority.
            StructuredInfoManager.ShowTaxOfficesDialog(null, "Skattestyrelsen", out var code, out var name, out var address, out var postalAddress);
            Assert.Equal(2, ((TaxOfficeVM)dialog.Shown[0]).ListOfTaxOffices.Count);
            Assert.Equal(new[] { "Skattestyrelsen", "Østbanegade 123", "2100 København Ø" }, new[] { name, address, postalAddress });

            StructuredInfoManager.DK_ShowSniDialog("69.20.00", out code, out var description);
            var sni = (DK_SniVM)dialog.Shown[1];
            Assert.Equal(new[] { "62", "69" }, sni.ListOfSniGroups.ConvertAll(g => g.Code));
            // The Danish codes add a middle level: group 69 holds the child groups 69.1 and 69.2,
            // and the code 69.20.00 lies below them.
            Assert.Equal(new[] { "69.1", "69.2" }, sni.ListOfSniGroups[1].ChildSniGroups.ConvertAll(g => g.Code));
            Assert.Equal(new[] { "69.20.00", "Bogføring og revision; skatterådgivning" }, new[] { code, description });
        }

        /// <summary>Keeps each dialog's view model and presses its OK instead of opening a window.</summary>
        private sealed class OkDialog : IInterceptor
        {
            public readonly List<DialogProvider.ICanRequestClose> Shown = new List<DialogProvider.ICanRequestClose>();

            public void Intercept(IInvocation invocation)
            {
                // Every intercepted call must pass the view model as its first argument. Anything
                // else throws InvalidCastException here.
                var viewModel = (DialogProvider.ShowDialogDefault.IOkCancelCommands)invocation.Arguments[0];
                // The list holds ICanRequestClose, so this Add compiles only because
                // IOkCancelCommands converts to that interface.
                Shown.Add(viewModel);
                viewModel.OkCommand.Execute(null);
                // This is read after OK has run, so the caller gets whatever the OK command left
                // in ReturnedOnClose.
                invocation.ReturnValue = viewModel.ReturnedOnClose;
            }
        }
    }
}
