namespace Interactive.Models.View
{
    using Mwa.Persistence.Model;
    using System.Collections.Generic;

    /// <summary>
    /// Model holding a list of countries
    /// </summary>
    public class CountryListViewModel
    {
        /// <summary>
        /// This is the object serialised to JSON, so clients see a top-level "Countries" array.
        /// </summary>
        public IList<Country> Countries { get; set; }
    }
}
