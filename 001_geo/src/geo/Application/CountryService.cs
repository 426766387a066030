/*
 * Loads the countries for a given initial through the repository and wraps the list in a view
 * model, which the controller sends out as JSON or XML.
 */
using System.Collections.Generic;
using System.Linq;
using Mwa.Persistence;
using Mwa.Persistence.Model;

namespace geo.Application {
	public class CountryService {
		readonly CountryRepository _countryRepository = new CountryRepository ();

		#region Country view

		public CountryListViewModel GetCountryListViewModel (string initial)
		{
			// ToList runs the query once, so the view model holds a fixed list.
			var countryList = _countryRepository.AllBy(initial).ToList();

			return new CountryListViewModel() {
				Countries = countryList
			};
		}
		#endregion
	}

	public class CountryListViewModel {
		public IList<Country> Countries { get; set; }
	}
}
