namespace Geo.Application {
    using System.Linq;
    using Norteza.Persistence;

    public class CountryService {
        readonly CountryRepository _countryRepository = new CountryRepository();
        public CountryListViewModel GetCountryListViewModel(string initial) {
            // ToList runs the query now, so the view model holds a filled list.
            var countryList = _countryRepository.AllBy(initial).ToList();

            var viewModel = new CountryListViewModel {
                Countries = countryList
            };

            return viewModel;
        }
    }
}
