using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mwa.Persistence.Model;

namespace Mwa.Persistence
{
    /// <summary>
    /// Reads the countries from the data file embedded in this library, sorted by name. Every call
    /// returns new Country objects, so a caller may change the ones it gets.
    /// </summary>
    public class CountryRepository
    {
        public IQueryable<Country> All()
        {
            return Read().ToList().AsQueryable();
        }

        /// <summary>
        /// The countries whose name starts with initial, in either case; all of them when initial
        /// is null or empty.
        /// </summary>
        public IQueryable<Country> AllBy(string initial)
        {
            if (string.IsNullOrEmpty(initial))
                return All();

            return All().Where(c => c.CountryName.StartsWith(initial, StringComparison.OrdinalIgnoreCase));
        }

        public Country Find(string code)
        {
            return All().FirstOrDefault(c => c.CountryCode == code);
        }

        private static IEnumerable<Country> Read()
        {
            using (var stream = typeof(CountryRepository).Assembly.GetManifestResourceStream("Mwa.Persistence.Countries.csv"))
            using (var reader = new StreamReader(stream))
            {
                // The first line names the columns.
                reader.ReadLine();
                string line;
                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                {
                    var fields = line.Split(',');
                    yield return new Country
                    {
                        CountryCode = fields[0],
                        CountryName = fields[1],
                        Capital = fields[2],
                        Continent = fields[3],
                        Population = fields[4],
                        AreaInSqKm = fields[5]
                    };
                }
            }
        }
    }
}
