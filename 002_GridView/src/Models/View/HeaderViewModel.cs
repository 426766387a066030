namespace GridView.Models.View
{
    public class HeaderViewModel
    {
        public HeaderViewModel(int numberOfCountries)
        {
            NumberOfCountries = numberOfCountries;
        }

        private int _numberOfCountries;
        public int NumberOfCountries
        {
            get { return _numberOfCountries; }
            set { _numberOfCountries = value; }
        }
    }
}
