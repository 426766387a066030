/*
 * Builds the country view models for the controller from the repository. Each method loads the
 * full country list afresh and sets a Header from the total count. It then shapes the list in one
 * of four ways: as it is, as one formatted country, as groups of countries by pairs of name
 * initials, or as one page.
 */
using System;
using System.Linq;
using Mwa.Persistence;
using Mwa.Portobello.Extensions;
using PagedList;
using GridView.Common;
using GridView.Models.View;

namespace GridView.Application
{
    public class CountryService
    {
        private readonly CountryRepository _countryRepository = new CountryRepository();

        public CountryListViewModel GetCountryListViewModel()
        {
            var model = _countryRepository.All().ToList();

            var vm = new CountryListViewModel
                {
                    Countries = model,
                    Header = new HeaderViewModel(model.Count()),
                };

            return vm;
        }

        public Mwa.Persistence.Model.Country GetCountryViewModel(string code)
        {
            var model = _countryRepository.Find(code);

            // Overwrites the found country's figures with text in the {0:n0} format, which has
            // group separators and no decimals, so the JSON from Details carries the formatted
            // values.
            model.Population = model.Population.ToIntFormat("{0:n0}", "");
            model.AreaInSqKm = model.AreaInSqKm.ToIntFormat("{0:n0}", "");

            return model;
        }

        public ViewModelBase GetCountryGroupsViewModel()
        {
            var model = _countryRepository.All().ToList();

            var vm = new CountryGroupsViewModel { Header = new HeaderViewModel(model.Count()) };

            var initials = model.DistinctInitials();
            var len = initials.Count();

            // Steps through the initials two at a time. With initials A, B, C, D, E this gives
            // groups A-B, C-D and a last group E. For the last group, end is clamped to len - 1,
            // so start equals end. A list with no initials gives no groups.
            for (var i = 0; i < len; i += 2)
            {
                var start = i;
                var end = (i + 1 >= len) ? len - 1 : i + 1;

                var group = new CountryGroup
                {
                    Header = string.Format("{0}-{1}", initials[start], initials[end])
                };

                if (start == end)
                    group.Header = initials[start];

                group.Countries = model.StartingWith(initials, start, end);

                vm.Groups.Add(group);
            }

            return vm;
        }

        public PagedCountryListViewModel GetPagedCountryListViewModel(int pageIndex, int pageSize)
        {
            var model = _countryRepository.All().ToList();

            var vm = new PagedCountryListViewModel
            {
                Header = new HeaderViewModel(model.Count()),
                CountriesInPage = new PagedList<Mwa.Persistence.Model.Country>(model, pageIndex, pageSize)
            };

            return vm;
        }
    }
}
