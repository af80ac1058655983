/*
 * Resolves the contact-info view model through the module's registrations on a child of the data
 * container, with a setup configurator and a Moq INjComboVMFactory registered first. Persons and
 * addresses are built in memory. The tests check which address a chosen type shows, how an invoice
 * or mailing address follows the address it is linked to, and when the parent client's address is
 * offered. A second class reads address types from the database through NjComboVmFactory and
 * checks that they are filtered and ordered.
 */
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.Model.Services;
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The contact details panel of 006 (the person and partner editors hold it), resolved as
    /// the contact info module registers it, over the data services of 009; the combo factory
    /// is a test double.
    /// </summary>
    public class BureauBaseContactInfoTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own factory setups.
        /// </summary>
        private readonly Mock<INjComboVMFactory> factory = new Mock<INjComboVMFactory>();

        /// <summary>
        /// The configurator and factory are registered before UnityForContactInfo decorates the
        /// container. IsType both checks the resolved type and casts to it.
        /// </summary>
        private ContactInfoViewModel Resolve()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer().CreateChildContainer();
            container.RegisterInstance<ISetupConfigurator>(new SetupConfigurator(container));
            container.RegisterInstance(factory.Object);
            UnityForContactInfo.Mgr.Decorate(container);
            return Assert.IsType<ContactInfoViewModel>(container.Resolve<IContactInfoViewModel>());
        }

        /// <summary>
        /// Adds an address with an explicit id to the person's Addresses; Address1 is derived from
        /// the city.
        /// </summary>
        private static Address AddAddress(Person person, int id, AddressTypeEnum type, string city)
        {
            var address = new Address { Id = id, AddressTypeFk = (int)type, Address1 = city + "vej 1", City = city, PersonFk = person.Id };
            person.Addresses.Add(address);
            return address;
        }

        [Fact]
        public void ChoosingAnAddressTypeShowsThatAddressAndTheInvoiceAddressFollowsTheMailingAddressWhileUsedAsIt()
        {
            var client = new Person { Id = 7, IsClient = true };
            var mailing = AddAddress(client, 70, AddressTypeEnum.MailingAddress, "Aarhus");
            var invoice = AddAddress(client, 71, AddressTypeEnum.InvoiceAddress, "Vejle");
            var vm = Resolve();
            // Setting the holder shows its mailing address first.
            vm.ContactInfoHolder = client;
            Assert.Same(mailing, vm.Address);
            Assert.False(vm.UseMailingAsInvoice);

            vm.SelectedAddressTypeId = (int)AddressTypeEnum.InvoiceAddress;
            Assert.Same(invoice, vm.Address);
            Assert.True(vm.AddressIsEnabled);

            // Turning on UseMailingAsInvoice copies the mailing fields into the invoice address,
            // links it with ParentAddressFk 70, and disables editing. Later changes to the mailing
            // city carry over.
            vm.UseMailingAsInvoice = true;
            Assert.Equal("Aarhus", invoice.City);
            Assert.Equal(70, invoice.ParentAddressFk);
            Assert.False(vm.AddressIsEnabled);
            mailing.City = "Odense";
            Assert.Equal("Odense", invoice.City);

            // shown again with the invoice address still following the mailing address
            vm.ContactInfoHolder = client;
            Assert.True(vm.UseMailingAsInvoice);
            mailing.City = "Kolding";
            Assert.Equal("Kolding", invoice.City);

            // Turning the flag off breaks the link: ParentAddressFk is cleared, the invoice keeps
            // its last copied city, and editing is enabled again.
            vm.UseMailingAsInvoice = false;
            mailing.City = "Horsens";
            Assert.Equal("Kolding", invoice.City);
            Assert.Null(invoice.ParentAddressFk);
            Assert.True(vm.AddressIsEnabled);
        }

        [Fact]
        public void TheParentAddressIsOfferedOnlyOnTheMailingAddressOfAClientWithAParentAndExcludedTypesAreLeftOut()
        {
            var parent = new Person { Id = 8, IsClient = true };
            AddAddress(parent, 80, AddressTypeEnum.MailingAddress, "Aalborg");
            // Only the child has a ParentClient, and the parent's mailing address has id 80.
            var child = new Person { Id = 9, IsClient = true, ParentClient = parent };
            var childMailing = AddAddress(child, 90, AddressTypeEnum.MailingAddress, "Randers");
            AddAddress(child, 91, AddressTypeEnum.InvoiceAddress, "Randers");
            var lone = new Person { Id = 10, IsClient = true };
            AddAddress(lone, 100, AddressTypeEnum.MailingAddress, "Skive");

            var vm = Resolve();
            vm.ContactInfoHolder = lone;
            Assert.False(vm.UseParentAddressAsMailingAllowedForAddressType);

            vm.ContactInfoHolder = child;
            Assert.True(vm.UseParentAddressAsMailingAllowedForAddressType);
            Assert.False(vm.UseParentAddressAsMailing);
            // Using the parent address copies the parent's mailing city, links ParentAddressFk 80
            // and disables editing.
            vm.UseParentAddressAsMailing = true;
            Assert.Equal("Aalborg", childMailing.City);
            Assert.Equal(80, childMailing.ParentAddressFk);
            Assert.False(vm.AddressIsEnabled);

            vm.SelectedAddressTypeId = (int)AddressTypeEnum.InvoiceAddress;
            Assert.False(vm.UseParentAddressAsMailingAllowedForAddressType);

            // a person without an address of the chosen type gets an empty one to fill in
            vm.SelectedAddressTypeId = (int)AddressTypeEnum.VisitingAdress;
            Assert.Contains(child.Addresses, a => a.AddressTypeFk == (int)AddressTypeEnum.VisitingAdress && a == vm.Address);

            // the address types list is built without the excluded types
            var excluded = new[] { (int)AddressTypeEnum.InvoiceAddress };
            var combo = new Mock<INjComboVM>().Object;
            // Setting AddressTypesToExclude makes AddressTypes the combo the factory returns for
            // that excluded list.
            factory.Setup(x => x.GetAddressTypesComboVM(excluded)).Returns(combo);
            vm.AddressTypesToExclude = excluded;
            Assert.Same(combo, vm.AddressTypes);
        }
    }
}

namespace Cyvevia.Tests
{
    using System.Linq;
    using Cyvevia.Bureau.Base.Controls.ViewModels.Factories;
    using Cyvevia.Bureau.Data.Contexts;
    using Cyvevia.Bureau.Data.Entities;

    /// <summary>
    /// The address type choices of the contact-info panel, read from the bureau database.
    /// </summary>
    [Collection("BureauDb")]
    public class BureauBaseAddressTypeChoicesTests
    {
        [Fact]
        public void TheAddressTypesAreOfferedByNameWithoutTheExcludedOnes()
        {
            int[] ids;
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                // The types have no automatic keys: two new ones take the next free ids.
                int next = context.AddressTypes.Select(x => (int?)x.Id).Max() ?? 0;
                // Names include the id, so the rows stay distinct across runs against the same
                // database.
                context.AddressTypes.Add(new AddressType { Id = next + 1, Name = "Choice kept " + (next + 1) });
                context.AddressTypes.Add(new AddressType { Id = next + 2, Name = "Choice excluded " + (next + 2) });
                context.SaveChanges();
                ids = new[] { next + 1, next + 2 };
            }

            // The factory is built without a container and reads the bureau database directly. Its
            // items are IdNamePair values of id and name.
            var offered = new NjComboVmFactory().GetAddressTypesComboVM(new[] { ids[1] }).Items.Cast<IdNamePair<int, string>>().ToList();

            Assert.Contains(offered, x => x.Id == ids[0]);
            Assert.DoesNotContain(offered, x => x.Id == ids[1]);
            // The offered names must already come sorted by name.
            Assert.Equal(offered.Select(x => x.Name).OrderBy(x => x), offered.Select(x => x.Name));
        }
    }
}
