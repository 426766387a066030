/*
 * Builds the country list view model by taking the repository's query for the given initial,
 * turning it into a list and setting it as the model's Countries.
 */
namespace Interactive.Application
{
    using Interactive.Models.View;
    using Mwa.Persistence;
    using Mwa.Persistence.Model;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Country service layer
    /// </summary>
    public class CountryService
    {
        #region Fields
        private readonly CountryRepository _countryRepository = new CountryRepository();
        #endregion

        #region Methods
        /// <summary>
        /// Gets by letter
        /// </summary>
        /// <param name="initial">The initial.</param>
        /// <returns></returns>
        public CountryListViewModel GetCountryListViewModel(string initial)
        {
            // ToList runs the query here, so the view model holds a concrete list rather than a
            // deferred query.
            List<Country> countries = _countryRepository.AllBy(initial).ToList();
            return new CountryListViewModel()
            {
                Countries = countries
            };
        }
        #endregion
    }
}
