/*
 * Helpers that split a country list by the opening letters of the country names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mwa.Persistence.Model;

namespace GridView.Common
{
    public static class ListCountryExtensions
    {
        /// <summary>
        /// Takes the first length characters of each name, so every CountryName must be at least
        /// that long or Substring throws.
        /// </summary>
        public static IList<string> DistinctInitials(this IList<Country> query, int length = 1)
        {
            return query.Select(c => c.CountryName.Substring(0, length)).Distinct().ToList();
        }

        public static IList<Country> StartingWith(this IList<Country> query, IList<string> initials, int startIndex, int endIndex)
        {
            var countries = new List<Country>();
            // Loops from startIndex to endIndex inclusive and collects the matching countries one
            // initial at a time, in the order of the initials.
            for (var j = startIndex; j <= endIndex; j++)
            {
                countries.AddRange(query.Where(c => c.CountryName.StartsWith(initials[j])).ToList());
            }
            return countries;
        }
    }
}
