/*
 * View models for a full country list and for one page of it, both extending the base view model.
 */
using System.Collections.Generic;
using Mwa.Persistence.Model;
using PagedList;

namespace GridView.Models.View
{
    /// <summary>
    /// No constructor sets CountriesInPage, so it stays null until the service assigns it.
    /// </summary>
    public class PagedCountryListViewModel : ViewModelBase
    {
        private PagedList<Country> _countriesInPage;
        public PagedList<Country> CountriesInPage
        {
            get { return _countriesInPage; }
            set { _countriesInPage = value; }
        }
    }

    public class CountryListViewModel : ViewModelBase
    {
        public CountryListViewModel()
        {
            Countries = new List<Country>();
        }

        private IList<Country> _countries;
        public IList<Country> Countries
        {
            get { return _countries; }
            set { _countries = value; }
        }
    }
}
