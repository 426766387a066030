/*
 * Carries a settable country list, which stays null until assigned.
 */
namespace Geo.Application {
    using System.Collections.Generic;
    using Mwa.Persistence.Model;

    public class CountryListViewModel {
        public IList<Country> Countries { get; set; }
    }
}
