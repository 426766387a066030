namespace GridView.Models.View
{
    /// <summary>
    /// The layout shows the Header of every page that has one.
    /// </summary>
    public class ViewModelBase
    {
        private HeaderViewModel _header;
        public HeaderViewModel Header
        {
            get { return _header; }
            set { _header = value; }
        }
    }
}
