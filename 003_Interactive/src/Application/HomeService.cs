/*
 * Supplies a new, empty ViewModelBase for pages that need no data of their own.
 */
namespace Interactive.Application
{
    using Interactive.Models;

    /// <summary>
    /// Home service layer
    /// </summary>
    public class HomeService
    {
        public ViewModelBase GetHomeViewModel()
        {
            return new ViewModelBase();
        }
    }
}
