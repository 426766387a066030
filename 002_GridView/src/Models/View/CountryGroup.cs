/*
 * One labelled group of countries for the Pills view.
 */
using System.Collections.Generic;
using Mwa.Persistence.Model;

namespace GridView.Models.View
{
    public class CountryGroup
    {
        /// <summary>
        /// The defaults keep a group usable before the service fills it: the header is ? and the
        /// list is empty, never null.
        /// </summary>
        public CountryGroup()
        {
            Header = "?";
            Countries = new List<Country>();
        }

        private string _header;
        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }

        private IList<Country> _countries;
        public IList<Country> Countries
        {
            get { return _countries; }
            set { _countries = value; }
        }

    }
}
