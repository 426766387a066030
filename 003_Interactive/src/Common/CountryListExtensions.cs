/*
 * Adds a case-insensitive filter on the start of country names to country queries.
 */
namespace Interactive.Common
{
    using Mwa.Persistence.Model;
    using System.Linq;

    /// <summary>
    /// Country list extension
    /// </summary>
    public static class CountryListExtensions
    {
        public static IQueryable StartingWith(this IQueryable<Country> list, string initial = "")
        {
            string normalizedInitial = initial.ToLower();
            // A blank or whitespace initial returns the query unfiltered.
            if (string.IsNullOrWhiteSpace(initial))
                return list;

            // Both sides are lowercased, so the initial "F" matches "France".
            return list.Where(c => c.CountryName.ToLower().StartsWith(normalizedInitial));
        }
    }
}
