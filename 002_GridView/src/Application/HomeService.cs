/*
 * Supplies the home page with an empty base view model.
 */
using GridView.Models.View;

namespace GridView.Application
{
    public class HomeService
    {
        public ViewModelBase GetHomeViewModel()
        {
            return new ViewModelBase();
        }
    }
}
