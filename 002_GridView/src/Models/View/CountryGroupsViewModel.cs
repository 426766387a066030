/*
 * Holds the initial groups for the Pills view on top of the shared base view model.
 */
using System.Collections.Generic;

namespace GridView.Models.View
{
    public class CountryGroupsViewModel : ViewModelBase
    {
        /// <summary>
        /// Starts with an empty list so the service can add groups straight away.
        /// </summary>
        public CountryGroupsViewModel()
        {
            Groups = new List<CountryGroup>();
        }

        private IList<CountryGroup> _groups;
        public IList<CountryGroup> Groups
        {
            get { return _groups; }
            set { _groups = value; }
        }

    }
}
