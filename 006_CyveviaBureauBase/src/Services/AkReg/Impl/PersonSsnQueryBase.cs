/*
 * Do gets the register record from the subclass's GetRegInfo, and CheckPendingUpdates compares it
 * with the person and stores the differing fields as flags in PendingUpdates. Apply then copies
 * only the flagged fields. PendingUpdates is state shared between the check and Apply, so Apply
 * relies on a check of the same record just before it. The country subclasses resolve their typed
 * query on every call and wrap the result in that country's IRegInfo adapter.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services.AkReg.Impl
{
    /// <summary>
    /// The person side of a register lookup: reads the company's record through the country's
    /// typed query, notes which basic data differ (PendingUpdates) and writes those into the
    /// person. An empty register value is no difference. Nothing is saved here.
    /// </summary>
    public abstract class PersonSsnQueryBase : IPersonSsnQuery
    {
        /// <summary>
        /// Protected so that subclasses resolve their country queries through it.
        /// </summary>
        protected readonly ISetupConfigurator configurator;

        protected PersonSsnQueryBase(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        /// <summary>
        /// Overwritten by every check; it keeps the last result until the next one.
        /// </summary>
        public PendingUpdatesEnum PendingUpdates { get; set; }

        public abstract bool IsValidSsnForQuery(string ssn);

        protected abstract IRegInfo GetRegInfo(string ssn);

        /// <summary>
        /// Returns the names of the updated data, or "None".
        /// </summary>
        public string Do(Person person, IBureauDbContext context)
        {
            // The stored number is passed on as it is; IsValidSsnForQuery is not consulted here.
            var data = GetRegInfo(person.Ssn);
            if (CheckPendingUpdates(data, person))
            {
                Apply(data, person, context);
            }
            // When the check finds nothing, Apply is skipped and this gives "None".
            return PendingUpdates.ToString();
        }

        public bool CheckPendingUpdates(IRegInfo data, Person person)
        {
            var pending = PendingUpdatesEnum.None;
            // A missing register date is ignored, but a register date against an empty stored date
            // is flagged.
            if (data.FoundingDate.HasValue && data.FoundingDate != person.CompanyRegistrationDate)
                pending |= PendingUpdatesEnum.FoundingDate;
            if (Differs(data.Name, person.CompanyName))
                pending |= PendingUpdatesEnum.CompanyName;
            // With no stored mailing address, every address part is compared with empty, so any
            // non-blank register part flags it.
            if (AddressDiffers(person.GetAddress(AddressTypeEnum.MailingAddress), data.PostalAddressCo, data.PostalAddress, data.PostalZipCode, data.PostalCity))
                pending |= PendingUpdatesEnum.CompanyPostalAddress;
            if (AddressDiffers(person.GetAddress(AddressTypeEnum.VisitingAdress), data.StreetAddressCo, data.StreetAddress, data.StreetZipCode, data.StreetCity))
                pending |= PendingUpdatesEnum.CompanyStreetAddress;
            if (Differs(data.Email, person.Email))
                pending |= PendingUpdatesEnum.Email;
            if (Differs(data.WebAddress, person.Url))
                pending |= PendingUpdatesEnum.WebAddress;
            // Phone and mobile share one flag, so a difference in either one flags both fields for
            // Apply.
            if (Differs(data.Phone, person.Phone1) || Differs(data.Mobile, person.Phone3))
                pending |= PendingUpdatesEnum.PhoneMobile;
            // A person with no branch compares as an empty code.
            if (Differs(data.IndustryCode, person.BranchOfTrade?.Code))
                pending |= PendingUpdatesEnum.IndustryCode;
            PendingUpdates = pending;
            return pending != PendingUpdatesEnum.None;
        }

        private void Apply(IRegInfo data, Person person, IBureauDbContext context)
        {
            // Apply reads only the flags, not the comparisons, so it must follow a check of the
            // same data.
            if (PendingUpdates.HasFlag(PendingUpdatesEnum.FoundingDate))
                person.CompanyRegistrationDate = data.FoundingDate;
            if (PendingUpdates.HasFlag(PendingUpdatesEnum.CompanyName))
                person.CompanyName = data.Name;
            if (PendingUpdates.HasFlag(PendingUpdatesEnum.CompanyPostalAddress))
                SetAddress(person, AddressTypeEnum.MailingAddress, data.PostalAddressCo, data.PostalAddress, data.PostalZipCode, data.PostalCity);
            if (PendingUpdates.HasFlag(PendingUpdatesEnum.CompanyStreetAddress))
                SetAddress(person, AddressTypeEnum.VisitingAdress, data.StreetAddressCo, data.StreetAddress, data.StreetZipCode, data.StreetCity);
            if (PendingUpdates.HasFlag(PendingUpdatesEnum.Email))
                person.Email = data.Email;
            if (PendingUpdates.HasFlag(PendingUpdatesEnum.WebAddress))
                person.Url = data.WebAddress;
            if (PendingUpdates.HasFlag(PendingUpdatesEnum.PhoneMobile))
            {
                // These checks are repeated because of the shared flag: a blank register value
                // must not clear a stored number whose partner differed.
                if (!string.IsNullOrWhiteSpace(data.Phone)) person.Phone1 = data.Phone;
                if (!string.IsNullOrWhiteSpace(data.Mobile)) person.Phone3 = data.Mobile;
            }
            if (PendingUpdates.HasFlag(PendingUpdatesEnum.IndustryCode))
            {
                // The code is matched exactly in the context. If no branch has that code, the
                // person keeps the old branch, while PendingUpdates still reports IndustryCode.
                var branch = context.BranchOfTrade.FirstOrDefault(x => x.Code == data.IndustryCode);
                if (branch != null) person.BranchOfTrade = branch;
            }
        }

        private static void SetAddress(Person person, AddressTypeEnum type, string co, string street, string zipCode, string city)
        {
            var address = person.GetAddress(type);
            if (address == null)
            {
                // A new address is attached to both the person and its collection; saving is left
                // to the caller.
                address = new Address { AddressTypeFk = (int)type, Person = person };
                person.Addresses.Add(address);
            }
            // All four parts are written once the flag is set, so a blank register part empties
            // the stored part. For example, a blank c/o line with a new street sets Address1 to
            // "".
            address.Address1 = co ?? string.Empty;
            address.Address2 = street ?? string.Empty;
            address.PostalCode = zipCode ?? string.Empty;
            address.City = city ?? string.Empty;
        }

        private static bool AddressDiffers(Address address, string co, string street, string zipCode, string city)
        {
            return Differs(co, address?.Address1) || Differs(street, address?.Address2) || Differs(zipCode, address?.PostalCode) || Differs(city, address?.City);
        }

        private static bool Differs(string register, string stored)
        {
            // Trimmed and compared without case under the current culture. A register value of "
            // Nord AS " against a stored "nord as" is no difference, and a null stored value is
            // treated as "".
            return !string.IsNullOrWhiteSpace(register) && !string.Equals(register.Trim(), (stored ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase);
        }
    }

    /// <summary>
    /// Norway: the company register (AkReg) by organisation number.
    /// </summary>
    public class NO_PersonSsnQuery : PersonSsnQueryBase
    {
        public NO_PersonSsnQuery(ISetupConfigurator configurator) : base(configurator) { }

        public override bool IsValidSsnForQuery(string ssn) => configurator.Resolve<INO_AkRegSsnQuery>().IsValidSsnForQuery(ssn);

        /// <summary>
        /// Seek's result is wrapped, so the base class sees only IRegInfo.
        /// </summary>
        protected override IRegInfo GetRegInfo(string ssn) => new NO_RegInfo(configurator.Resolve<INO_AkRegSsnQuery>().Seek(ssn));
    }

    /// <summary>
    /// Denmark: the CVR register by CVR number.
    /// </summary>
    public class DK_PersonSsnQuery : PersonSsnQueryBase
    {
        public DK_PersonSsnQuery(ISetupConfigurator configurator) : base(configurator) { }

        public override bool IsValidSsnForQuery(string ssn) => configurator.Resolve<IDK_SsnQuery>().IsValidSsnForQuery(ssn);

        /// <summary>
        /// Same pattern, with the CVR query and its adapter.
        /// </summary>
        protected override IRegInfo GetRegInfo(string ssn) => new DK_RegInfo(configurator.Resolve<IDK_SsnQuery>().Seek(ssn));
    }

    /// <summary>
    /// Sweden: the company's basic information by organisation number.
    /// </summary>
    public class SE_PersonSsnQuery : PersonSsnQueryBase
    {
        public SE_PersonSsnQuery(ISetupConfigurator configurator) : base(configurator) { }

        public override bool IsValidSsnForQuery(string ssn) => configurator.Resolve<ISE_BVInfoSsnQuery>().IsValidSsnForQuery(ssn);

        /// <summary>
        /// The Swedish adapter carries only the name, so CompanyName is the only flag this country
        /// can produce.
        /// </summary>
        protected override IRegInfo GetRegInfo(string ssn) => new SE_RegInfo(configurator.Resolve<ISE_BVInfoSsnQuery>().Seek(ssn));
    }
}
