/*
 * Picks random first and last names from two lists to fill person records with made-up values.
 * Both constructors leave each list with at least one entry, so the pickers never index an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Base.Services.Anonymization.Impl
{
	public class PersonNamesGenerator
	{
		private List<string> firstNameList;
		private List<string> lastNameList;
		private readonly Random random = new Random(Guid.NewGuid().GetHashCode());

		public PersonNamesGenerator()
		{
			this.firstNameList = new List<string> { "FirstName" };
			this.lastNameList = new List<string> { "LastName" };			
		}

		public PersonNamesGenerator(List<string> firstNames, List<string> lastNames)
		{
			this.firstNameList = firstNames ?? new List<string>();
			this.lastNameList = lastNames ?? new List<string>();

			if (!this.firstNameList.Any())
			{
				this.firstNameList.Add("FirstName");
			}

			if (!this.lastNameList.Any())
			{
				this.lastNameList.Add("LastName");
			}
		}

		public string GetFirstName()
		{
			// Next(Count) yields 0 to Count-1, so a list of three names gives index 0, 1 or 2.
			var index = this.random.Next(this.firstNameList.Count);
			return this.firstNameList[index];
		}

		public string GetLastName()
		{
			var index = this.random.Next(this.lastNameList.Count);
			return this.lastNameList[index];
		}
	}
}
