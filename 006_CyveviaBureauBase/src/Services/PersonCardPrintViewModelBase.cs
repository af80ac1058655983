/*
 * Copies a person entity into flat, print-ready strings and lists, using nested view classes for
 * addresses and custom fields. SetData is the entry point: it resolves the private-person type
 * through the configurator, copies the scalar fields, drops empty addresses and leaves out custom
 * fields marked fiscal-year-bound. The database context is resolved from the configurator on first
 * access and then cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services
{
	public class PersonCardPrintViewModelBase
	{
		protected const string CheckMarkString = "[✔]";
		protected readonly ISetupConfigurator configurator;
		private IBureauDbContext _dbContext;

		public bool IsPrivatePerson { get; set; }
		public string Ssn { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string CompanyName { get; set; }
		public string PersonType { get; set; }
		public string Phone1 { get; set; }
		public string Phone2 { get; set; }
		public string Phone3 { get; set; }
		public string Email { get; set; }
		public string Email2 { get; set; }
		public string Url { get; set; }
		public IList<AddressView> Addresses { get; set; }
		public string Comment { get; set; }
		public IList<CustomFieldView> BasicCustomFields { get; set; }

		protected IBureauDbContext DbContext
		{
			get
			{
				// Resolving is deferred until first use, and the same instance is returned on
				// every later call.
				if ( _dbContext == null )
				{
					_dbContext = configurator.Resolve<IBureauDbContext>();
				}
				return _dbContext;
			}
		}

		public PersonCardPrintViewModelBase(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
		}

		public virtual void SetData( Person data )
		{
			var privatePersonTypeEnum = configurator.Resolve<IGetPrivatePersonEnumTask>().Do();
			// The resolved enum is cast to int because the entity stores the person type as a
			// numeric foreign key.
			IsPrivatePerson = (int) privatePersonTypeEnum == data.PersonTypeFk;
			Ssn = data.Ssn;
			FirstName = data.FirstName;
			LastName = data.LastName;
			CompanyName = data.CompanyName;
			PersonType = data.PersonType?.Name;
			Phone1 = data.Phone1;
			Phone2 = data.Phone2;
			Phone3 = data.Phone3;
			Email = data.Email;
			Email2 = data.Email2;
			Url = data.Url;

			// When the entity has no address collection, Addresses keeps its earlier value, which
			// is null on a fresh instance.
			if ( data.Addresses != null )
			{
				Addresses = data.Addresses.Where( HasAddressValues ).Select( x => new AddressView( x ) ).ToList();
			}
			Comment = data.Comment;

			if ( data.CustomFields != null )
			{
				// Only custom fields that are not fiscal-year-bound are kept.
				BasicCustomFields = data.CustomFields.Where( x => !x.CustomFieldDefinition.IsFiscalYearBond )
				                        .Select( x => new CustomFieldView( x ) ).ToList();
			}
		}

		/// <summary>
		/// An address counts as present if any one of its five text parts has non-whitespace
		/// content, so an address with only a city set is kept.
		/// </summary>
		private static bool HasAddressValues( Address data )
		{
			return !string.IsNullOrWhiteSpace( data.Address1 )
			       || !string.IsNullOrWhiteSpace( data.Address2 )
			       || !string.IsNullOrWhiteSpace( data.PostalCode )
			       || !string.IsNullOrWhiteSpace( data.City )
			       || !string.IsNullOrWhiteSpace( data.Country );
		}

		public class AddressView
		{
			public string AddressType { get; set; }
			public string Address1 { get; set; }
			public string Address2 { get; set; }
			public string PostalCode { get; set; }
			public string City { get; set; }
			public string Country { get; set; }

			public AddressView( Address data )
			{
				AddressType = data.AddressTypes?.Name;
				Address1 = data.Address1;
				Address2 = data.Address2;
				PostalCode = data.PostalCode;
				City = data.City;
				Country = data.Country;
			}
		}

		public class CustomFieldView
		{
			public string Name { get; set; }
			public string Value { get; set; }

			public CustomFieldView( CustomField data )
			{
				Name = data.CustomFieldDefinition.Name;

				// A date field is stored as yyyyMMdd text and shown as a short date in the current
				// culture; if parsing fails, or the value is blank, Value stays null.
				if ( (int) Cyvevia.Bureau.Data.Enums.CustomFieldTypeEnum.Date == data.CustomFieldDefinition.CustomFieldTypeFk
				     && !string.IsNullOrWhiteSpace( data.Value ) )
				{
					DateTime valueAsDateTime;
					if ( DateTime.TryParseExact( data.Value, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture,
					                             System.Globalization.DateTimeStyles.None, out valueAsDateTime ) )
					{
						Value = valueAsDateTime.ToShortDateString();
					}
				}
				else
				{
					Value = data.Value;
				}
			}
		}
	}
}
