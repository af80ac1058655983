/*
 * Contract for a contact-info view model: the contact info holder it shows, address type ids to
 * leave out, a partner Person, and two bound Visibility flags for email-related elements.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels
{
	public interface IContactInfoViewModel
	{
		IContactInfoHolder ContactInfoHolder { get; set; }
		IEnumerable<int> AddressTypesToExclude { get; set; }

		IBoundProperty<Visibility> EmailIconIsVisibleB { get; set; }

		IBoundProperty<Visibility> EmailInvoiceVisibileB { get; set; }
		Person Partner { get; set; }
	}
}
