using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Helpers
{
	/// <summary>
	/// Person name helper
	/// </summary>
	public static class PersonNameHelper
	{
		/// <summary>
		/// Gets the name of the person.
		/// </summary>
		/// <param name="person">The person.</param>
		/// <returns></returns>
		public static string GetPersonName(Person person)
		{
			if (person == null)
				return string.Empty;

			// Each part that is present adds a trailing space, giving "First Last (Type)", or
			// "First Last " when there is no PersonType.
			var name = string.Empty;

			if (!string.IsNullOrEmpty(person.FirstName))
			{
				name += person.FirstName + " ";
			}

			if (!string.IsNullOrEmpty(person.LastName))
			{
				name += person.LastName + " ";
			}

			if (!string.IsNullOrEmpty(person.CompanyName))
			{
				name += person.CompanyName + " ";
			}

			var personType = person.PersonType != null
				? string.Format("({0})", person.PersonType.Name)
				: string.Empty;

			return string.Format("{0}{1}", name, personType);
		}

		/// <summary>
		/// Gets the name of the private person for extension.
		/// </summary>
		/// <param name="person">The person.</param>
		/// <returns></returns>
		public static string GetPrivatePersonNameForExtension(Person person)
		{
			// Missing parts are not skipped here. A null LastName gives "First " with a trailing
			// space.
			return person != null ? string.Format("{0} {1}", person.FirstName, person.LastName) : string.Empty;
		}
		/// <summary>
		/// Gets the name of the company person for externsion.
		/// </summary>
		/// <param name="person">The person.</param>
		/// <returns></returns>
		public static string GetCompanyPersonNameForExternsion(Person person)
		{
			return person != null ? person.CompanyName : string.Empty;
		}
	}
}
